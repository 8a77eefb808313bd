using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The profit of one product, invoice by invoice (sales, purchase returns, service invoices), at its average purchase price.
    /// </summary>
    public class SZOneProduct : FactorSumList
    {
        public SZOneProduct(long productPK, string firstDate, string secondDate)
        {
            this.Name = "SZOneProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "سود و زیان " + Class1.GetProductName(productPK) + " از " + firstDate + " تا " + secondDate;
                FillSZFactors(productPK, firstDate, secondDate, false);
            };
        }
    }
}
