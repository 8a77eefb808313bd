/*
 * Shows earlier invoice lines that a return can take its price from. The constructor only stores
 * the filter values. Load runs one query within the current fiscal period and fills the grid,
 * newest first. A double-click on a data row, or the Enter key, calls Choose. Choose reads the raw
 * price kept in the unit-price cell's Tag and, for the invoice screen, writes it to the static
 * MainFormFactor.uPrice before closing.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// For a return invoice: the earlier invoices of the returned kind (sales for a sales return,
    /// purchases for a purchase return) of one customer and one product, up to the return's date,
    /// with the quantity and unit price of that product on each. Choosing a row hands its unit
    /// price to the invoice screen (MainFormFactor.uPrice) and closes. Escape closes without a
    /// choice.
    /// </summary>
    public class BSelleTra : Form
    {
        private readonly string sourceForm;
        private readonly string factorType;
        private readonly long customerPK;
        private readonly long productPK;
        private readonly string date;
        private DataGridView grid1;

        public BSelleTra(string sourceForm, string factorType, long customerPK, long productPK, string date)
        {
            this.sourceForm = sourceForm;
            this.factorType = factorType;
            this.customerPK = customerPK;
            this.productPK = productPK;
            this.date = date;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("code", "شماره فاکتور");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("quantity", "تعداد");
            this.grid1.Columns.Add("uniqPrice", "مبلغ واحد");
            this.grid1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.Choose(); };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.BSelleTra_KeyDown);
            this.Load += new EventHandler(this.BSelleTra_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتورهای قبلی";
        }

        private void BSelleTra_Load(object sender, EventArgs e)
        {
            // Only "bkharid" maps to "kharid"; every other type, including an empty one, searches
            // "foroosh".
            string sourceType = this.factorType == "bkharid" ? "kharid" : "foroosh";
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select factorHeader.code, factorHeader.date, factorBody.quantity, factorBody.uniqPrice from factorHeader inner join factorBody on factorBody.headerCode = factorHeader.pk where factorHeader.fpCode = @fpCode and factorHeader.factorType = @factorType and factorHeader.customerPK = @customerPK and factorBody.productPK = @productPK and factorHeader.date <= @date order by factorHeader.date desc, factorHeader.code desc", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@factorType", sourceType);
                da.SelectCommand.Parameters.AddWithValue("@customerPK", this.customerPK);
                da.SelectCommand.Parameters.AddWithValue("@productPK", this.productPK);
                // The upper bound is the return's date with " 99" appended. When the date column
                // holds text, this lets rows on that same day that carry more after the date still
                // satisfy the <= comparison.
                da.SelectCommand.Parameters.AddWithValue("@date", this.date + " 99");
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // Value shows the money-formatted price, while Tag keeps the same price as a
                // double so that Choose never parses formatted text.
                int i = this.grid1.Rows.Add(row["code"], row["date"], row["quantity"], Public.Class1.money(row["uniqPrice"].ToString()));
                this.grid1["uniqPrice", i].Tag = Convert.ToDouble(row["uniqPrice"]);
            }
        }

        private void BSelleTra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.Choose();
            }
        }

        private void Choose()
        {
            // With no matching invoices the grid has no rows, CurrentRow is null and the form
            // stays open.
            if (this.grid1.CurrentRow == null)
            {
                return;
            }
            // For any other source form, choosing hands nothing back and only closes the window.
            if (this.sourceForm == "MainFormFactor")
            {
                MainFormFactor.uPrice = Convert.ToDouble(this.grid1.CurrentRow.Cells["uniqPrice"].Tag);
            }
            this.Close();
        }
    }
}
