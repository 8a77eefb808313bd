/*
 * Opens the shared summed-invoice grid on one customer's sales invoices between two dates, and
 * fills it only when the window is first shown.
 */
using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The products sold to one customer between two dates.
    /// </summary>
    public class ProductSaleCustomer : FactorSumList
    {
        public ProductSaleCustomer(long customerPK, string date1, string date2)
        {
            this.Name = "ProductSaleCustomer";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "کالاهای فروخته شده به " + new Class1().GetCustomerName(customerPK, PublicVars.publicConString);
                // Same figures as ProductBuyCustomer, but taken from sales invoices instead of
                // purchases.
                FillProducts("foroosh", customerPK, date1, date2);
            };
        }
    }
}
