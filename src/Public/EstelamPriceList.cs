/*
 * Fills a read-only grid from estelamPriceHistory for one product in the current fiscal period
 * and, when a row is picked, passes that row's numeric price to the quick pre-invoice screen
 * before closing. The constructor only stores its two arguments, Load runs the query and fills the
 * grid, and PickPrice reads the price kept in the cell's Tag rather than the formatted text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The prices asked for one product (estelamPriceHistory), newest first: date, supplier and
    /// price. Enter or a double click hands the price of the row to the screen that opened it.
    /// </summary>
    public partial class EstelamPriceList : Form
    {
        /// <summary>
        /// Key of the product whose asked prices are listed; Load also uses it to put the product's
        /// name in the window title.
        /// </summary>
        private long productPK;
        /// <summary>
        /// Tag of the opening screen; only "pishfactorquick" receives the picked price, and any
        /// other value just closes the list.
        /// </summary>
        private string source;

        public EstelamPriceList(long productPK, string source)
        {
            this.productPK = productPK;
            this.source = source;
            InitializeComponent();
        }

        private void EstelamPriceList_Load(object sender, EventArgs e)
        {
            DataTable dt = ParamSql.Select("select dateMain, customerName, price from estelamPriceHistory where productPK = @p0 and fpCode = @p1 order by dateMain desc, pk desc",
                productPK, PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                // A null price is shown and handed on as 0.
                double price = row["price"] == DBNull.Value ? 0 : Convert.ToDouble(row["price"]);
                grid1.Rows.Add(row["dateMain"].ToString(), row["customerName"].ToString(), Class1.money(price.ToString()));
                // The plain double goes in the cell's Tag because the cell text is
                // money-formatted, so PickPrice converts the stored number and not the display
                // text.
                grid1["price", grid1.Rows.Count - 1].Tag = price;
            }
            this.Text = this.Text + "-" + Class1.GetProductName(productPK) + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void PickPrice()
        {
            // There is no current cell when the list is empty, so nothing is picked and the form
            // stays open.
            if (grid1.CurrentCell == null)
                return;
            if (source == "pishfactorquick")
            {
                WindowsFormsControlLibrary1.KF.PishFactorQuick._instance.SetKharidPrice(Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Tag));
            }
            Close();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PickPrice();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                PickPrice();
            }
        }

        private void EstelamPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
