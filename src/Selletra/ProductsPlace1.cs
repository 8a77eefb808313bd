/*
 * Lists, in a read-only right-to-left grid, the warehouse places recorded for one product in one
 * warehouse within the current fiscal period. The constructor stores both keys, and the Load
 * handler uses them to query assigned place names and free-text places together, adding each
 * non-blank result as a row; Escape closes the form.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Where one product sits in one warehouse: the places it is assigned to (productToPlace,
    /// named in productPlaceGroupLevel) and the place written for it as text (ProductToPlaceText).
    /// </summary>
    public class ProductsPlace1 : Form
    {
        private readonly long depoPK;
        private readonly long productPK;
        private DataGridView grid1;

        public ProductsPlace1(long depoPK, long productPK)
        {
            this.depoPK = depoPK;
            this.productPK = productPK;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("place", "محل کالا در انبار");
            this.grid1.Columns["place"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += new EventHandler(this.ProductsPlace1_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "محل کالا";
        }

        private void ProductsPlace1_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // UNION ALL keeps duplicates, so a place found in both tables, or twice in one,
            // appears more than once.
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select productPlaceGroupLevel.name as place from productToPlace inner join productPlaceGroupLevel on productToPlace.placePK = productPlaceGroupLevel.pk where productToPlace.fpCode = @fpCode and productToPlace.depoPK = @depoPK and productToPlace.productPK = @productPK union all select place from ProductToPlaceText where fpCode = @fpCode and depoPK = @depoPK and productPK = @productPK", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@depoPK", this.depoPK);
                da.SelectCommand.Parameters.AddWithValue("@productPK", this.productPK);
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // Blank or whitespace-only places are skipped, so a product with none leaves the
                // grid empty.
                if (row["place"].ToString().Trim() != string.Empty)
                {
                    this.grid1.Rows.Add(row["place"]);
                }
            }
        }
    }
}
