using System.Windows.Forms;

namespace Dossiers.Product
{
    /// <summary>The units of measure of products (ProductsUnits): code and name, per fiscal period.</summary>
    public class Units : Public.TableEditForm
    {
        public Units()
            : base("ProductsUnits", "تعریف واحدهای کالا", new[] { "code", "name" }, new[] { "کد", "نام واحد" })
        {
        }
    }
}
