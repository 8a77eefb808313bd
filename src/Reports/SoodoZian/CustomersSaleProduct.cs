using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The suppliers one product was bought from, with the quantity and price bought from each (the product's row menu
    /// «لیست کسانی که این کالا را از آنها خریده ایم»).
    /// </summary>
    public class CustomersSaleProduct : FactorSumList
    {
        public CustomersSaleProduct(long productPK)
        {
            this.Name = "CustomersSaleProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "تامین کنندگان " + Class1.GetProductName(productPK);
                FillCustomers("kharid", productPK);
            };
        }
    }
}
