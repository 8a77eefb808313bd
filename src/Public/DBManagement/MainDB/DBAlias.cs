using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one DBAlias row, which names a table and field plus a second table and field. All five
    /// are text.
    /// </summary>
    public class DBAlias
    {
        private static long fpCode;
        public static long DBAlias_fpCode
        {
            get { return DBAlias.fpCode; }
            set { DBAlias.fpCode = value; }
        }
        private static string tableName;
        public static string DBAlias_tableName
        {
            get { return DBAlias.tableName; }
            set { DBAlias.tableName = value; }
        }
        private static string secondTableName;
        public static string DBAlias_secondTableName
        {
            get { return DBAlias.secondTableName; }
            set { DBAlias.secondTableName = value; }
        }
        private static string fieldName;
        public static string DBAlias_fieldName
        {
            get { return DBAlias.fieldName; }
            set { DBAlias.fieldName = value; }
        }
        private static string secondFieldName;
        public static string DBAlias_secondFieldName
        {
            get { return DBAlias.secondFieldName; }
            set { DBAlias.secondFieldName = value; }
        }
        private static string type;
        public static string DBAlias_type
        {
            get { return DBAlias.type; }
            set { DBAlias.type = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Every text field becomes empty, so unset names are inserted as ''.
        /// </summary>
        public static void Reset()
        {
            DBAlias.fpCode = 0;
            DBAlias.tableName = "";
            DBAlias.secondTableName = "";
            DBAlias.fieldName = "";
            DBAlias.secondFieldName = "";
            DBAlias.type = "";
        }

        /// <summary>
        /// All values except fpCode are quoted. They must stay in the order of the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into DBAlias(" +
            "fpCode," +
            "tableName," +
            "secondTableName," +
            "fieldName," +
            "secondFieldName," +
            "type) values(" +
            DBAlias.fpCode.ToString() + "," +
            "'" + SqlText(DBAlias.tableName) + "'" + "," +
            "'" + SqlText(DBAlias.secondTableName) + "'" + "," +
            "'" + SqlText(DBAlias.fieldName) + "'" + "," +
            "'" + SqlText(DBAlias.secondFieldName) + "'" + "," +
            "'" + SqlText(DBAlias.type) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
