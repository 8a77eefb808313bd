/*
 * Fills grid1 on load with recent invoices of the product, calling AddInvoices once for sales and
 * then once for purchases. Each call adds up to seven rows, so with both flags up to fourteen rows
 * appear, sales first. Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The last seven sale invoices (foroosh) and/or purchase invoices (kharid) of one product in
    /// the current fiscal period, newest first: date, number, customer, quantity and unit price.
    /// </summary>
    public partial class Last7KF : Form
    {
        private long productPK;
        private bool foroosh;
        private bool kharid;

        public Last7KF(long productPK, bool foroosh, bool kharid)
        {
            this.productPK = productPK;
            this.foroosh = foroosh;
            this.kharid = kharid;
            InitializeComponent();
        }

        private void AddInvoices(string factorType, string title)
        {
            DataTable dt = new DataTable();
            // top 7 applies per call. Invoices on the same date are ordered by the higher code
            // first, and the left join keeps invoices with no matching contact.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select top 7 factorHeader.date, factorHeader.code, contacts.HOName, factorBody.quantity, factorBody.uniqPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.factorType = @factorType and factorBody.productPK = @productPK and factorHeader.fpCode = @fpCode order by factorHeader.date desc, factorHeader.code desc", con))
            {
                cmd.Parameters.AddWithValue("@factorType", factorType);
                cmd.Parameters.AddWithValue("@productPK", productPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // A missing contact shows as an empty name and a null unit price as 0. The price
                // is rounded and grouped, e.g. 1234567.8 becomes "1,234,568" under a culture that
                // uses commas.
                grid1.Rows.Add(title, row["date"].ToString(), row["code"].ToString(), row["HOName"].ToString(), row["quantity"].ToString(), Convert.ToDouble(row["uniqPrice"] == DBNull.Value ? 0 : row["uniqPrice"]).ToString("#,0"));
            }
        }

        private void Last7KF_Load(object sender, EventArgs e)
        {
            if (foroosh)
            {
                AddInvoices("foroosh", "فروش");
            }
            if (kharid)
            {
                AddInvoices("kharid", "خرید");
            }
        }

        private void Last7KF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
