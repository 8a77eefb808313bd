/*
 * Edits the project table through the shared table-editing form. Its one change is the project
 * type column, which is drawn as a lookup over ProjectType names.
 */
using System.Windows.Forms;

namespace Dossiers.Mali
{
    /// <summary>The projects (project), each with its type from ProjectType.</summary>
    public class Project : Public.TableEditForm
    {
        public Project()
            : base("project", "پروژه ها", new[] { "projectCode", "name", "projectTypePK", "projectPlace", "createdate", "description" },
                  new[] { "کد پروژه", "نام پروژه", "نوع پروژه", "محل پروژه", "تاریخ ایجاد", "توضیحات" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            // Only projectTypePK gets the lookup over ProjectType's name. Every other column gets
            // the base form's default column.
            if (column == "projectTypePK")
                return LookupColumn("ProjectType", "name");
            return base.CreateColumn(column);
        }
    }
}
