/*
 * Opens the shared summed-invoice grid on one supplier's purchase invoices between two dates, and
 * fills it only when the window is first shown.
 */
using System;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// The products bought from one supplier between two dates.
    /// </summary>
    public class ProductBuyCustomer : FactorSumList
    {
        public ProductBuyCustomer(long customerPK, string date1, string date2)
        {
            this.Name = "ProductBuyCustomer";
            // The query waits for Shown, so constructing the window alone reads nothing.
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "کالاهای خریده شده از " + new Class1().GetCustomerName(customerPK, PublicVars.publicConString);
                FillProducts("kharid", customerPK, date1, date2);
            };
        }
    }
}
