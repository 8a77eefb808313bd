namespace Dossiers.Contacts
{
    /// <summary>The first-level groups of contacts (ContactsGroups1).</summary>
    public class Group1 : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public Group1()
            : base("ContactsGroups1", "گروه اشخاص", new[] { "name", "hidden" }, new[] { "نام گروه", "مخفی" })
        {
        }
    }
}
