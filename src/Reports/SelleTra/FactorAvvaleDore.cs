/*
 * Shows the opening-stock invoice lines of the current period in a grid, with their total in a
 * label. GetInfo reads the lines, adds one grid row for each and sums the line totals; it runs on
 * Load. After a Yes answer, the button calls CreateAvaleDoreFactor and then GetInfo again, so the
 * grid shows the new invoice.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The opening-stock invoice of the fiscal period (factorType "avaledore"): one line a product
    /// and warehouse with its quantity, unit price and total. The button makes the invoice again
    /// from the products' opening stock (Class1.CreateAvaleDoreFactor) and shows it anew.
    /// </summary>
    public class FactorAvvaleDore : Form
    {
        private DataGridView grid1;
        private Button rebuildButton;
        private Label totalLbl;

        public FactorAvvaleDore()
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
            this.grid1.Columns.Add("code", "کد کالا");
            this.grid1.Columns.Add("product", "کالا");
            this.grid1.Columns.Add("depo", "انبار");
            this.grid1.Columns.Add("quantity", "تعداد");
            this.grid1.Columns.Add("uniqPrice", "مبلغ واحد");
            this.grid1.Columns.Add("totalPrice", "مبلغ کل");
            this.rebuildButton = new Button();
            this.rebuildButton.Dock = DockStyle.Bottom;
            this.rebuildButton.Text = "ایجاد دوباره فاکتور اول دوره از موجودی اول دوره کالاها";
            this.rebuildButton.Click += new EventHandler(this.rebuildButton_Click);
            this.totalLbl = new Label();
            this.totalLbl.Dock = DockStyle.Top;
            this.totalLbl.Height = 24;
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.totalLbl);
            this.Controls.Add(this.rebuildButton);
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += (s, e) => this.GetInfo();
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتور اول دوره";
        }

        private void GetInfo()
        {
            // The grid is cleared first, so a reload after a rebuild does not add the lines a
            // second time.
            this.grid1.Rows.Clear();
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select products.code, products.name as productName, depo.name as depoName, factorBody.quantity, factorBody.uniqPrice, factorBody.totalPrice1 from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on factorBody.productPK = products.pk left join depo on factorBody.depoPK = depo.pk where factorHeader.fpCode = @fpCode and factorHeader.factorType = 'avaledore' order by products.code", con))
            {
                // The left join on depo keeps lines whose warehouse does not match a depo row,
                // with an empty warehouse cell. The inner joins drop lines with no matching header
                // or product.
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.Fill(table);
            }
            double total = 0;
            foreach (DataRow row in table.Rows)
            {
                // A null line total counts as 0, so one missing value neither throws nor spoils
                // the total of the other lines.
                double lineTotal = row["totalPrice1"] == DBNull.Value ? 0 : Convert.ToDouble(row["totalPrice1"]);
                total += lineTotal;
                // lineTotal is shown rather than the raw column, so a null total appears as 0,
                // just as it is counted.
                this.grid1.Rows.Add(row["code"], row["productName"], row["depoName"], row["quantity"], Public.Class1.money(row["uniqPrice"].ToString()), Public.Class1.money(lineTotal.ToString()));
            }
            this.totalLbl.Text = "جمع: " + Public.Class1.money(total.ToString());
        }

        private void rebuildButton_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns and leaves the invoice as it is.
            if (MessageBox.Show("فاکتور اول دوره از موجودی اول دوره کالاها دوباره ساخته شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Public.Class1.CreateAvaleDoreFactor();
            // The invoice is read again, so the grid and the total reflect the rebuilt lines.
            this.GetInfo();
        }
    }
}
