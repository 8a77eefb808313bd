/*
 * Shows the stock card of one product in a read-only grid. The constructor only stores the filter.
 * The Load handler asks Cardex for the movement rows, either with one call over all warehouses or
 * with one call for each row of depoList. It then hides every column except nine named ones, which
 * it captions and orders as they appear in that list. Escape closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.SelleTra
{
    /// <summary>
    /// The stock card (cardex) of one product between two dates for the given contacts: every
    /// movement in or out with the running balance, over all warehouses or over the warehouses
    /// in depoList.
    /// </summary>
    public partial class CardexOneProductGrid : Form
    {
        private long productPK;
        private string date1;
        private string date2;
        private ArrayList contacts;
        private DataTable depoList;
        private bool allDepos;

        /// <summary>
        /// Every caller passes true for allContacts and the full contact list in contacts.
        /// </summary>
        public CardexOneProductGrid(long productPK, string date1, string date2, ArrayList contacts, bool allContacts, DataTable depoList, bool allDepos)
        {
            // The fields are read only in the Load handler, which runs when the form is shown,
            // well after this constructor returns.
            this.productPK = productPK;
            this.date1 = date1;
            this.date2 = date2;
            this.contacts = contacts;
            this.depoList = depoList;
            this.allDepos = allDepos;
            InitializeComponent();
        }

        private void CardexOneProductGrid_Load(object sender, EventArgs e)
        {
            // The title gets the product name, the fiscal period name and the user name added, so
            // each open window tells which card it shows.
            this.Text += " - " + Class1.GetProductName(productPK) + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Counted once and handed to every Cardex call below, so each warehouse uses the same
            // value.
            long tolidRowsCount = new Class1().TolidRowsCount();
            DataTable rows;
            if (allDepos)
            {
                rows = Cardex.Cardex.proccessWithContactNoDepo(contacts, productPK, date1, date2, PublicVars.fpCode, tolidRowsCount).ToTable();
            }
            else
            {
                // rows starts as null so the first warehouse's table becomes the base and the
                // later ones are merged into it; with an empty depoList it stays null and the grid
                // is left with no columns.
                rows = null;
                foreach (DataRow depo in depoList.Rows)
                {
                    DataTable part = Cardex.Cardex.proccessWithContact(contacts, productPK, Convert.ToInt64(depo["pk"]), date1, date2, PublicVars.fpCode, tolidRowsCount).ToTable();
                    if (rows == null)
                    {
                        rows = part;
                    }
                    else
                    {
                        // Merge adds the rows of each further warehouse to the first table, so the
                        // grid shows one list for all the selected warehouses.
                        rows.Merge(part);
                    }
                }
            }
            grid1.DataSource = rows;
            // Each pair holds a column name and its caption, and the pair's index becomes the
            // display index; for example "inQuantity", at index 5, is shown as the sixth column.
            string[,] shown = { { "date", "تاریخ" }, { "time", "ساعت" }, { "code", "شماره" }, { "customerName", "طرف حساب" }, { "description", "شرح" }, { "inQuantity", "وارده" }, { "outQuantity", "صادره" }, { "mandehQuantity", "مانده" }, { "uniqPrice", "فی" } };
            foreach (DataGridViewColumn column in grid1.Columns)
            {
                // Everything is hidden first so that any column the Cardex table has beyond the
                // nine listed stays out of sight.
                column.Visible = false;
            }
            for (int i = 0; i < shown.GetLength(0); i++)
            {
                // Names the table lacks are skipped instead of throwing on the indexer.
                if (grid1.Columns.Contains(shown[i, 0]))
                {
                    grid1.Columns[shown[i, 0]].Visible = true;
                    grid1.Columns[shown[i, 0]].HeaderText = shown[i, 1];
                    grid1.Columns[shown[i, 0]].DisplayIndex = i;
                }
            }
        }

        private void CardexOneProductGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
