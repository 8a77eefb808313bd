/*
 * Sums the 'khadamat' lines of 'cylenia' invoices in the current fpCode between date1 and date2,
 * one row per product name. The caller fixes the dates at construction. GetInfo runs on load and
 * again with the same range on each button click, which refreshes the figures.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The services sold on service invoices between two dates (given with their times), their count and amount.
    /// </summary>
    public partial class KhadamatReport2 : Form
    {
        private string date1;
        private string date2;

        public KhadamatReport2(string date1, string date2)
        {
            // These are set before InitializeComponent, and Load reads them through GetInfo.
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }

        private void KhadamatReport2_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        private void GetInfo()
        {
            // The inner joins drop lines whose header or product is missing. co counts the
            // matching body lines, and products that share a name merge into one row. Both date
            // bounds compare as text and are inclusive.
            DataTable dt = Public.ParamSql.Select("select products.name as khedmat, count(factorBody.pk) as co, sum(factorBody.quantity) as quantity, sum(factorBody.totalPrice2) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where factorHeader.fpCode = @p0 and factorHeader.factorType = 'cylenia' and factorBody.recordType = 'khadamat' and factorHeader.date >= @p1 and factorHeader.date <= @p2 group by products.name order by products.name", Public.PublicVars.fpCode, this.date1, this.date2);
            this.grid1.DataSource = dt;
        }

        private void KhadamatReport2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
