/*
 * Edits the Forsat table through TableEditForm, with the plan and level keys shown as lookups.
 */
using System.Windows.Forms;

namespace CRM
{
    /// <summary>The CRM opportunities (Forsat): name, date, work plan, level and description.</summary>
    public class Forsat : Public.TableEditForm
    {
        public Forsat()
            : base("Forsat", "فرصت ها", new[] { "name", "date", "tarhkarPK", "levelPK", "description" }, new[] { "نام", "تاریخ", "طرح کار", "مرحله", "شرح" })
        {
        }

        /// <summary>
        /// tarhkarPK and levelPK become lookup columns on the name field of CRMTarhKar and
        /// CRMLevels; other columns use the base column.
        /// </summary>
        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column == "tarhkarPK")
                return LookupColumn("CRMTarhKar", "name");
            if (column == "levelPK")
                return LookupColumn("CRMLevels", "name");
            return base.CreateColumn(column);
        }
    }
}
