using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// A grid of invoice rows summed by month, customer or product, as the reports opened from
    /// SZKalaGrid and SZCustomers show them. Each report gives its query and its title.
    /// </summary>
    public class FactorSumList : Form
    {
        protected DataGridView grid1;

        public FactorSumList()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Name = "grid1";
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            // Each column under the program's wording; the keys the rows are found by stay out of sight.
            this.grid1.DataBindingComplete += delegate
            {
                foreach (DataGridViewColumn column in grid1.Columns)
                {
                    string header;
                    if (Headers.TryGetValue(column.Name, out header))
                        column.HeaderText = header;
                    column.Visible = column.Name != "pk" && !column.Name.EndsWith("PK");
                }
            };
        }

        private static readonly Dictionary<string, string> Headers = new Dictionary<string, string>
        {
            { "month", "ماه" }, { "period", "بازه زمانی" }, { "code", "شماره فاکتور" }, { "date", "تاریخ" },
            { "customer", "مشتری" }, { "product", "کالا" }, { "quantity", "مقدار" }, { "totalPrice", "مبلغ" },
            { "bts", "بهای تمام شده" }, { "sz", "سود و زیان" }
        };

        /// <summary>
        /// Runs the report's select with its values as parameters @p0, @p1, ... and shows the rows.
        /// </summary>
        protected DataTable Fill(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, cnn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            grid1.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// Quantity and price of one product's invoices of one type (or of the types given), month by
        /// month (the month is the first seven characters of the Persian date).
        /// </summary>
        protected DataTable FillMonths(string factorType, long productPK, string factorType2 = null, string factorType3 = null)
        {
            return Fill("select substring(factorHeader.date, 1, 7) as month, sum(factorBody.quantity) as quantity, sum(factorBody.quantity * factorBody.uniqprice) as totalPrice " +
                "from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                "where factorHeader.factorType in (@p0, @p3, @p4) and factorBody.productPK = @p1 and factorHeader.fpCode = @p2 " +
                "group by substring(factorHeader.date, 1, 7) order by substring(factorHeader.date, 1, 7)", factorType, productPK, PublicVars.fpCode, factorType2 ?? factorType, factorType3 ?? factorType);
        }

        /// <summary>
        /// Quantity and price of one product's invoices of one type, customer by customer.
        /// </summary>
        protected DataTable FillCustomers(string factorType, long productPK)
        {
            DataTable dt = Fill("select factorHeader.customerPK, sum(factorBody.quantity) as quantity, sum(factorBody.quantity * factorBody.uniqprice) as totalPrice " +
                "from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                "where factorHeader.factorType = @p0 and factorBody.productPK = @p1 and factorHeader.fpCode = @p2 " +
                "group by factorHeader.customerPK", factorType, productPK, PublicVars.fpCode);
            dt.Columns.Add("customer", typeof(string)).SetOrdinal(1);
            Class1 cls = new Class1();
            foreach (DataRow row in dt.Rows)
                row["customer"] = cls.GetCustomerName(Convert.ToInt64(row["customerPK"]), PublicVars.publicConString);
            grid1.DataSource = null;
            grid1.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// Quantity and price of one customer's invoices of one type between two dates, product by product.
        /// </summary>
        protected DataTable FillProducts(string factorType, long customerPK, string date1, string date2)
        {
            DataTable dt = Fill("select factorBody.productPK, sum(factorBody.quantity) as quantity, sum(factorBody.quantity * factorBody.uniqprice) as totalPrice " +
                "from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                "where factorHeader.factorType = @p0 and factorHeader.customerPK = @p1 and factorHeader.fpCode = @p2 and factorHeader.date >= @p3 and factorHeader.date <= @p4 " +
                "group by factorBody.productPK", factorType, customerPK, PublicVars.fpCode, date1, date2 + " 23:59:59");
            dt.Columns.Add("product", typeof(string)).SetOrdinal(1);
            foreach (DataRow row in dt.Rows)
                row["product"] = Class1.GetProductName(Convert.ToInt64(row["productPK"]));
            grid1.DataSource = null;
            grid1.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// Profit of one product's sales, purchase returns and service invoices (the kinds the goods
        /// list SZKalaGrid counts, each as a sale), period by period: monthsPerPeriod 1 gives months,
        /// 3 seasons, 6 half years. The cost of a sale is its quantity at the product's average
        /// purchase price in the fiscal period.
        /// </summary>
        protected DataTable FillSZ(long productPK, int monthsPerPeriod)
        {
            double average = Class1.GetAveragePriceKharid(false, 0, productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);

            DataTable months = FillMonths("foroosh", productPK, "bkharid", "cylenia");
            DataTable dt = new DataTable();
            dt.Columns.Add("period", typeof(string));
            dt.Columns.Add("quantity", typeof(double));
            dt.Columns.Add("totalPrice", typeof(double));
            dt.Columns.Add("bts", typeof(double));
            dt.Columns.Add("sz", typeof(double));
            foreach (DataRow month in months.Rows)
            {
                string date = month["month"].ToString();
                int number = Convert.ToInt32(date.Substring(5, 2));
                int first = (number - 1) / monthsPerPeriod * monthsPerPeriod + 1;
                string period = monthsPerPeriod == 1 ? date : date.Substring(0, 5) + first.ToString("00") + " - " + date.Substring(0, 5) + (first + monthsPerPeriod - 1).ToString("00");
                DataRow row = dt.Rows.Count > 0 && dt.Rows[dt.Rows.Count - 1]["period"].ToString() == period ? dt.Rows[dt.Rows.Count - 1] : dt.Rows.Add(period, 0.0, 0.0, 0.0, 0.0);
                double quantity = Convert.ToDouble(month["quantity"]), totalPrice = Convert.ToDouble(month["totalPrice"]);
                row["quantity"] = (double)row["quantity"] + quantity;
                row["totalPrice"] = (double)row["totalPrice"] + totalPrice;
                row["bts"] = (double)row["bts"] + quantity * average;
                row["sz"] = (double)row["sz"] + totalPrice - quantity * average;
            }
            grid1.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// Profit of one product, invoice by invoice of the kinds FillSZ counts, between two dates. The
        /// cost of a sale is its quantity at the product's average purchase price in the fiscal period,
        /// or, with stockCardCost, the value the stock card (Cardex.proccess) takes out of its depot at
        /// that sale.
        /// </summary>
        protected DataTable FillSZFactors(long productPK, string date1, string date2, bool stockCardCost)
        {
            double average = Class1.GetAveragePriceKharid(false, 0, productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);

            DataTable dt = Fill("select factorHeader.pk, factorHeader.Code as code, factorHeader.date, factorHeader.customerPK, sum(factorBody.quantity) as quantity, sum(factorBody.quantity * factorBody.uniqprice) as totalPrice " +
                "from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                "where factorHeader.factorType in ('foroosh', @p4, @p5) and factorBody.productPK = @p0 and factorHeader.fpCode = @p1 and factorHeader.date >= @p2 and factorHeader.date <= @p3 " +
                "group by factorHeader.pk, factorHeader.Code, factorHeader.date, factorHeader.customerPK order by factorHeader.date", productPK, PublicVars.fpCode, date1, date2 + " 23:59:59", "bkharid", "cylenia");
            dt.Columns.Add("customer", typeof(string)).SetOrdinal(4);
            dt.Columns.Add("bts", typeof(double));
            dt.Columns.Add("sz", typeof(double));
            Class1 cls = new Class1();
            DataTable depos = stockCardCost ? Fill("select distinct depoPK from factorBody where productPK = @p0 and fpCode = @p1", productPK, PublicVars.fpCode) : new DataTable();
            foreach (DataRow row in dt.Rows)
            {
                double bts = Convert.ToDouble(row["quantity"]) * average;
                if (stockCardCost)
                {
                    bts = 0;
                    foreach (DataRow depo in depos.Rows)
                    {
                        DataView card = Cardex.Cardex.proccess(Convert.ToInt64(depo["depoPK"]), productPK, "1300/01/01", date2, new DataTable(), new DataTable(), PublicVars.fpCode, 1);
                        for (int i = 0; i < card.Count; i++)
                            if (Convert.ToInt64(card[i]["factorPK"]) == Convert.ToInt64(row["pk"]))
                                bts += Convert.ToDouble(card[i]["outRemain"]);
                    }
                }
                row["customer"] = cls.GetCustomerName(Convert.ToInt64(row["customerPK"]), PublicVars.publicConString);
                row["bts"] = bts;
                row["sz"] = Convert.ToDouble(row["totalPrice"]) - bts;
            }
            grid1.DataSource = null;
            grid1.DataSource = dt;
            return dt;
        }
    }
}
