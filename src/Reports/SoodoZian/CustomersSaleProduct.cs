using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The customers one product was sold to, with the quantity and price sold to each.
    /// </summary>
    public class CustomersSaleProduct : FactorSumList
    {
        public CustomersSaleProduct(long productPK)
        {
            this.Name = "CustomersSaleProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "مشتریان " + Class1.GetProductName(productPK);
                FillCustomers("foroosh", productPK);
            };
        }
    }
}
