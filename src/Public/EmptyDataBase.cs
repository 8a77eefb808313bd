/*
 * Deletes the rows tagged with one fpCode value, either from one named table or from every table
 * listed in information_schema.tables. Each table name is wrapped in brackets, with any ] doubled,
 * so the name stays a single identifier. For example, a]b becomes [a]]b].
 */
using System.Data;
using Public.DBManagement;

namespace Public
{
    public class EmptyDataBase
    {
        public static void EmptyATable(string tableName,long fpc)
        {
            MainAction.PublicIUD("delete from [" + tableName?.Replace("]", "]]") + "] where fpCode = " + fpc);
        }

        public static void EmptyDatabase(long fpc)
        {
            var dt = new DataTable();
            dt = MainAction.PublicSelect("SELECT * FROM information_schema.tables");
            int i = 0;
            while (i < dt.Rows.Count)
            {
                try
                {
                    // If the delete fails, the catch block checks whether this table has an fpCode
                    // column. The error is thrown again only when that column exists. A table
                    // without the column is skipped, and the loop goes on.
                    MainAction.PublicIUD("delete from [" + dt.Rows[i]["table_name"].ToString().Replace("]", "]]") + "] where fpCode = " + fpc);
                }
                catch
                {
                    var cols = ParamSql.Select("SELECT column_name FROM information_schema.columns WHERE table_name = @p0 AND column_name = 'fpCode'", dt.Rows[i]["table_name"].ToString());
                    if (cols.Rows.Count > 0)
                        throw;
                }
                i++;
            }
        }
    }
}
