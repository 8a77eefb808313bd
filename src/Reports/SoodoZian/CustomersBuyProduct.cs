using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The suppliers one product was bought from, with the quantity and price bought from each.
    /// </summary>
    public class CustomersBuyProduct : FactorSumList
    {
        public CustomersBuyProduct(long productPK)
        {
            this.Name = "CustomersBuyProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "تامین کنندگان " + Class1.GetProductName(productPK);
                FillCustomers("kharid", productPK);
            };
        }
    }
}
