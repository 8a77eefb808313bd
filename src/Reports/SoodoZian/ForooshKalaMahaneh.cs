using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The sales of one product, month by month.
    /// </summary>
    public class ForooshKalaMahaneh : FactorSumList
    {
        public ForooshKalaMahaneh(long productPK)
        {
            this.Name = "ForooshKalaMahaneh";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "فروش ماهانه " + Class1.GetProductName(productPK);
                FillMonths("foroosh", productPK);
            };
        }
    }
}
