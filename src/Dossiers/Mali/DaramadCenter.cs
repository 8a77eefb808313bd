/*
 * Edits the DaramadCenter table, whose one column is a name, through the shared table-editing
 * form.
 */
namespace Dossiers.Mali
{
    /// <summary>The income centres (DaramadCenter).</summary>
    public class DaramadCenter : Public.TableEditForm
    {
        public DaramadCenter()
            : base("DaramadCenter", "مراکز درآمد", new[] { "name" }, new[] { "نام مرکز درآمد" })
        {
        }
    }
}
