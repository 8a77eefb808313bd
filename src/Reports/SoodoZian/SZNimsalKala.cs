using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The profit of one product's sales, purchase returns and service invoices, half year by half year.
    /// </summary>
    public class SZNimsalKala : FactorSumList
    {
        public SZNimsalKala(long productPK)
        {
            this.Name = "SZNimsalKala";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "سود و زیان شش ماهه " + Class1.GetProductName(productPK);
                FillSZ(productPK, 6);
            };
        }
    }
}
