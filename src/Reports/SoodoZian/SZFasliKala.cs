using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The profit of one product's sales, purchase returns and service invoices, season by season.
    /// </summary>
    public class SZFasliKala : FactorSumList
    {
        public SZFasliKala(long productPK)
        {
            this.Name = "SZFasliKala";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "سود و زیان فصلی " + Class1.GetProductName(productPK);
                FillSZ(productPK, 3);
            };
        }
    }
}
