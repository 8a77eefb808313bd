namespace Dossiers.Mali
{
    /// <summary>The account groups (Groups) that the Kol accounts belong to: code and name.</summary>
    public class Groups : Public.TableEditForm
    {
        public Groups()
            : base("Groups", "گروه حسابها", new[] { "code", "name" }, new[] { "کد", "نام گروه" })
        {
        }
    }
}
