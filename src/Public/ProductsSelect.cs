/*
 * Loads the period's products of type 1 into grid1 and ticks those listed in defProductsPK. On OK,
 * SelectedProducts copies the ticked rows, or all rows when "all" is checked, from the cached
 * query result into a new table with the same columns. The lower-cased wichForm then picks a
 * screen to open with that table, a static field to store it in, or an Excel export of the grid.
 * At least one product must be chosen before anything is opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Lists the goods of the current fiscal period with a tick column. The ticked products (or
    /// all of them) go, as a table of pk, code, name and serialNo, to the screen that wichForm names.
    /// </summary>
    public partial class ProductsSelect : Form
    {
        /// <summary>
        /// Products ticked when the list opens.
        /// </summary>
        public List<long> defProductsPK = new List<long>();
        /// <summary>
        /// Read only in buttonOK_Click; an unknown name closes the dialog without opening anything.
        /// </summary>
        private string wichForm = string.Empty;
        /// <summary>
        /// Holds the last query result with serialNo, which the grid does not show;
        /// SelectedProducts copies its rows.
        /// </summary>
        private DataTable list = new DataTable();

        public ProductsSelect(string wichForm)
        {
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, name, serialNo from products where type = 1 and fpCode = @fpCode order by name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            list = dt;
            foreach (DataRow row in dt.Rows)
            {
                // Cell order must match the grid columns tik, code, name, pk.
                grid1.Rows.Add(defProductsPK.Contains(Convert.ToInt64(row["pk"])), row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
        }

        private DataTable SelectedProducts()
        {
            // serialNo too: ProductsNoGardesh and MainFormFactor read it.
            DataTable products = list.Clone();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Rows hidden by the search filter still count if ticked, and all of them count
                // when "all" is checked.
                if (checkBoxAll.Checked || Convert.ToBoolean(grid1["tik", i].Value))
                {
                    // Looks up the full row by pk, e.g. pk "42" gives the filter "pk = 42"; rows
                    // are kept in grid order.
                    products.ImportRow(list.Select("pk = " + grid1["pk", i].Value)[0]);
                }
            }
            return products;
        }

        private static DataTable PeriodDepos()
        {
            // Every depot of the period, ordered by code, for the reports that take a depot list.
            DataTable depos = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, name from depo where fpCode = @fpCode order by code", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(depos);
            }
            return depos;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited; without it the last click may not reach the
            // cell value and that product would be missed.
            grid1.EndEdit();
            DataTable products = SelectedProducts();
            // When no product is chosen the dialog stays open after the message.
            if (products.Rows.Count == 0)
            {
                MessageBox.Show("کالایی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form frm = null;
            switch (wichForm.ToLower())
            {
                case "minpricecp":
                    frm = new Dossiers.Products.MinPriceCP(products, checkBoxAll.Checked);
                    break;
                case "changepricecparzi":
                    frm = new Dossiers.Products.ChangePriceCPArzi(products, checkBoxAll.Checked);
                    break;
                case "productsreport":
                    frm = new Reports.ProductsReportCP(products);
                    break;
                case "productsnogardesh":
                    frm = new Reports.SelleTra.ProductsNoGardesh(products);
                    break;
                case "cardexmr":
                    // No screen asks for the dates and depots of a list of goods: the whole range over every depot of the period.
                    frm = new Reports.Cardex.CardexMR1("1300/01/01", "1450/01/01", products, PeriodDepos());
                    break;
                case "mojoodianbar":
                case "averageprice":
                    // The same report serves both names; the flag is true only for "averageprice".
                    frm = new Reports.SelleTra.MojoodiAnbar(products, wichForm.ToLower() == "averageprice", "1300/01/01", "1450/01/01", PeriodDepos());
                    break;
                case "gardeshkala":
                    // Cardex.GardeshKala sums each product's purchases, sales, returns and opening stock (every product when "all" is ticked).
                    frm = new Form { Text = "گردش کالا", RightToLeft = RightToLeft.Yes, StartPosition = FormStartPosition.CenterScreen, Size = new System.Drawing.Size(1000, 500) };
                    frm.Controls.Add(new DataGridView { Name = "grid1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = new Reports.Cardex.Cardex().GardeshKala("1300/01/01", "1450/01/01", products, checkBoxAll.Checked) });
                    break;
                case "barcodeprint":
                    frm = new BarCode.BarcodePrint(products);
                    break;
                case "mainformfactor":
                    // Read back by MainFormFactor's Activated event, which adds a row per product.
                    Selletra.MainFormFactor.selectGroupProducts = products;
                    break;
                case "export":
                    // The chosen goods (all of them when "all" is ticked) go to an Excel file.
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // Hides the unticked rows and the tik column so that only the chosen
                        // products and their data columns are exported.
                        grid1.Rows[i].Visible = checkBoxAll.Checked || Convert.ToBoolean(grid1["tik", i].Value);
                    }
                    grid1.Columns["tik"].Visible = false;
                    Class1.ExportToExcel(grid1);
                    break;
            }
            if (frm != null)
            {
                frm.ShowDialog();
            }
            // Runs after any opened screen is closed, since ShowDialog blocks until then.
            this.Close();
        }

        private void ProductsSelect_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Same yeh folding and substring match as the product picker, but on name and code
            // only.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Sets or clears the tick on every row, hidden ones included; unchecking also
                // clears the ticks from defProductsPK.
                grid1["tik", i].Value = checkBoxAll.Checked;
            }
        }

        private void ProductsSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
