/*
 * Lists the 'cylenia' invoices of the current fpCode between the two calendar dates. Each row is
 * one invoice with its customer names, reception code and summed line totals. GetInfo runs the
 * query and rebinds the grid. It is called on load, on the button and after a double-clicked
 * invoice's dialog closes, so changes made there show in the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The service invoices between two dates, with their customer, reception and amount; a double click opens the invoice.
    /// </summary>
    public partial class CustomersList2Date : Form
    {
        public CustomersList2Date()
        {
            InitializeComponent();
        }

        private void CustomersList2Date_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            // Loads the default range right away, so the list is filled before any click.
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            this.GetInfo();
        }

        private void GetInfo()
        {
            // The left joins keep invoices with no body lines, customer or reception; such an
            // invoice gets a null price. Dates compare as text, so the " 99" suffix keeps values
            // such as "1402/05/10 14:30" inside a range that ends on "1402/05/10".
            DataTable dt = Public.ParamSql.Select("select factorHeader.pk, factorHeader.Code, factorHeader.date, contacts.haname, contacts.haFamily, contacts.hoName, carreception.pCode, sum(factorBody.totalPrice2) as price from factorHeader left join factorBody on factorBody.headerCode = factorHeader.pk left join contacts on contacts.pk = factorHeader.customerPK left join carreception on carreception.pk = factorHeader.carReceptionPK where factorHeader.fpCode = @p0 and factorHeader.factorType = 'cylenia' and factorHeader.date >= @p1 and factorHeader.date <= @p2 group by factorHeader.pk, factorHeader.Code, factorHeader.date, contacts.haname, contacts.haFamily, contacts.hoName, carreception.pCode order by factorHeader.date, factorHeader.Code", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            this.grid1.DataSource = dt;
        }

        private void CustomersList2Date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives a RowIndex of -1.
            if (e.RowIndex < 0)
                return;
            // pk has no grid column, but it is still in the bound DataRowView, which reaches
            // KhadamatReport2's query the same way.
            new KhadamatFactor(Convert.ToInt64(((DataRowView)this.grid1.Rows[e.RowIndex].DataBoundItem)["pk"]), "cylenia").ShowDialog();
            this.GetInfo();
        }
    }
}
