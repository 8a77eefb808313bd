using System.Windows.Forms;

namespace CRM.Lead
{
    /// <summary>The levels a lead passes through (CRMLevels), each in a work plan (CRMTarhKar).</summary>
    public class Levels : Public.TableEditForm
    {
        public Levels()
            : base("CRMLevels", "مراحل", new[] { "tarhKarPK", "name", "priority", "deadTimeDays", "shortcuts", "active" },
                  new[] { "طرح کار", "نام مرحله", "اولویت", "مهلت (روز)", "میانبرها", "فعال" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column != "tarhKarPK")
                return base.CreateColumn(column);
            return LookupColumn("CRMTarhKar", "name");
        }
    }
}
