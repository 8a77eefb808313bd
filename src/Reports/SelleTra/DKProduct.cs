/*
 * Lists every purchase-request line of one product in the current fiscal period, newest first by
 * date and then by time, through FactorSumList's Fill. Both the title, which needs the product's
 * name, and the query wait until the form is first shown.
 */
using System;
using Public;

namespace Reports.SelleTra
{
    /// <summary>
    /// The purchase requests (DKHeader/DKBody) of one product in the fiscal period, newest first.
    /// </summary>
    public class DKProduct : Reports.SoodoZian.FactorSumList
    {
        public DKProduct(long productPK)
        {
            this.Name = "DKProduct";
            this.Shown += delegate(object sender, EventArgs e)
            {
                this.Text = "درخواست های خرید " + Class1.GetProductName(productPK);
                // The arguments fill the placeholders in order: productPK goes to @p0 and the
                // fiscal period code to @p1.
                Fill("select DKHeader.code, DKHeader.date, DKHeader.time, DKBody.quantity, DKBody.managerQuantity, DKBody.description " +
                    "from DKHeader inner join DKBody on DKHeader.pk = DKBody.headerPK " +
                    "where DKBody.productPK = @p0 and DKHeader.fpCode = @p1 order by DKHeader.date desc, DKHeader.time desc", productPK, PublicVars.fpCode);
            };
        }
    }
}
