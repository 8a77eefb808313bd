using System.Windows.Forms;

namespace Dossiers.Contacts
{
    /// <summary>The second-level groups of contacts (ContactsGroups2), each under a first-level group.</summary>
    public class Group2 : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public Group2()
            : base("ContactsGroups2", "زیر گروه اشخاص", new[] { "group1PK", "name", "hidden" }, new[] { "گروه", "نام زیر گروه", "مخفی" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column != "group1PK")
                return base.CreateColumn(column);
            return LookupColumn("ContactsGroups1", "name");
        }
    }
}
