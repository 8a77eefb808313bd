using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The profit of one product, invoice by invoice (sales, purchase returns, service invoices), at the cost its stock card takes out at each sale.
    /// </summary>
    public class SZOneProductOrf : FactorSumList
    {
        public SZOneProductOrf(long productPK, string firstDate, string secondDate)
        {
            this.Name = "SZOneProductOrf";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "سود و زیان " + Class1.GetProductName(productPK) + " از " + firstDate + " تا " + secondDate;
                FillSZFactors(productPK, firstDate, secondDate, true);
            };
        }
    }
}
