namespace Dossiers.Contacts
{
    /// <summary>The first-level groups of contacts (ContactsGroups1).</summary>
    public class Group1 : Public.TableEditForm
    {
        public Group1()
            : base("ContactsGroups1", "گروه اشخاص", new[] { "name", "hidden" }, new[] { "نام گروه", "مخفی" })
        {
        }
    }
}
