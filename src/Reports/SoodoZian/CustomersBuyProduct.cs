using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The customers one product was sold to, with the quantity and price sold to each (the product's row menu
    /// «لیست مشتریانی که این کالا را خریده اند»).
    /// </summary>
    public class CustomersBuyProduct : FactorSumList
    {
        public CustomersBuyProduct(long productPK)
        {
            this.Name = "CustomersBuyProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "مشتریان " + Class1.GetProductName(productPK);
                FillCustomers("foroosh", productPK);
            };
        }
    }
}
