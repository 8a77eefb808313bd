/*
 * Makes text ready to sit inside single quotes in SQL: null gives "" and each ' is doubled, so
 * it's becomes it''s.
 */
namespace Public.DBManagement.MainDB
{
    internal static class SqlText
    {
        internal static string Escape(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }
    }
}
