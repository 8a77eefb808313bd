using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The purchases of one product, month by month.
    /// </summary>
    public class KharidKalaMahaneh : FactorSumList
    {
        public KharidKalaMahaneh(long productPK)
        {
            this.Name = "KharidKalaMahaneh";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "خرید ماهانه " + Class1.GetProductName(productPK);
                FillMonths("kharid", productPK);
            };
        }
    }
}
