using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The profit of one product's sales, purchase returns and service invoices, month by month.
    /// </summary>
    public class SZMahaneh : FactorSumList
    {
        public SZMahaneh(long productPK)
        {
            this.Name = "SZMahaneh";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "سود و زیان ماهانه " + Class1.GetProductName(productPK);
                FillSZ(productPK, 1);
            };
        }
    }
}
