/*
 * Edits the CostCenter table, whose one column is a name, through the shared table-editing form.
 */
namespace Dossiers.Mali
{
    /// <summary>The cost centres (CostCenter).</summary>
    public class CostCenter : Public.TableEditForm
    {
        public CostCenter()
            : base("CostCenter", "مراکز هزینه", new[] { "name" }, new[] { "نام مرکز هزینه" })
        {
        }
    }
}
