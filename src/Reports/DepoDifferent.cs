/*
 * Lists each stock-count line of the current fiscal period whose difference is not zero, joined to
 * its count header, product and depo. The two value columns are formatted with Class1.money. Data
 * is loaded once on Load and added row by row into unbound columns; Escape closes the form.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Warehouse discrepancies: from the stock counts of the fiscal period (AGHeader, AGBody),
    /// every product whose counted quantity differs from the book quantity, with the difference
    /// and its value at the average and at the last purchase price.
    /// </summary>
    public class DepoDifferent : Form
    {
        private DataGridView grid1;

        public DepoDifferent()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("date", "تاریخ شمارش");
            this.grid1.Columns.Add("subject", "موضوع");
            this.grid1.Columns.Add("depo", "انبار");
            this.grid1.Columns.Add("code", "کد کالا");
            this.grid1.Columns.Add("product", "کالا");
            this.grid1.Columns.Add("mojoodi", "موجودی دفتری");
            this.grid1.Columns.Add("shomaresh", "شمارش");
            this.grid1.Columns.Add("moghayerat", "مغایرت");
            this.grid1.Columns.Add("average", "مبلغ به میانگین");
            this.grid1.Columns.Add("lastKharid", "مبلغ به آخرین خرید");
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(980, 480);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += new EventHandler(this.DepoDifferent_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مغایرت انبارها";
        }

        private void DepoDifferent_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // The left join to depo keeps a count whose depo row is missing and shows an empty
            // depo cell. The inner joins drop body lines that have no header or no product.
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select AGHeader.date, AGHeader.subject, depo.name as depoName, products.code, products.name as productName, AGBody.mojoodiDepo, AGBody.shomaresh, AGBody.moghayerat, AGBody.aMoghayeratAverage, AGBody.aMoghayeratLastKharid from AGBody inner join AGHeader on AGBody.headerPK = AGHeader.pk inner join products on AGBody.productPK = products.pk left join depo on AGHeader.depoPK = depo.pk where AGHeader.fpCode = @fpCode and AGBody.moghayerat <> 0 order by AGHeader.date, products.code", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // Values are added by position, so their order must match the ten columns added in
                // InitializeComponent.
                this.grid1.Rows.Add(row["date"], row["subject"], row["depoName"], row["code"], row["productName"], row["mojoodiDepo"], row["shomaresh"], row["moghayerat"], Public.Class1.money(row["aMoghayeratAverage"].ToString()), Public.Class1.money(row["aMoghayeratLastKharid"].ToString()));
            }
        }
    }
}
