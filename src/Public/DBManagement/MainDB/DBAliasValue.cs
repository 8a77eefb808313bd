using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one DBAliasValue row. The property DBAliasValue_value is backed by the field val and
    /// fills the column named val.
    /// </summary>
    public class DBAliasValue
    {
        private static long fpCode;
        public static long DBAliasValue_fpCode
        {
            get { return DBAliasValue.fpCode; }
            set { DBAliasValue.fpCode = value; }
        }
        private static string tableName;
        public static string DBAliasValue_tableName
        {
            get { return DBAliasValue.tableName; }
            set { DBAliasValue.tableName = value; }
        }
        private static string fieldName;
        public static string DBAliasValue_fieldName
        {
            get { return DBAliasValue.fieldName; }
            set { DBAliasValue.fieldName = value; }
        }
        private static string property;
        public static string DBAliasValue_property
        {
            get { return DBAliasValue.property; }
            set { DBAliasValue.property = value; }
        }
        private static string val;
        public static string DBAliasValue_value
        {
            get { return DBAliasValue.val; }
            set { DBAliasValue.val = value; }
        }
        private static string type;
        public static string DBAliasValue_type
        {
            get { return DBAliasValue.type; }
            set { DBAliasValue.type = value; }
        }
        private static string secondFieldName;
        public static string DBAliasValue_secondFieldName
        {
            get { return DBAliasValue.secondFieldName; }
            set { DBAliasValue.secondFieldName = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// All text fields, including val, become empty strings.
        /// </summary>
        public static void Reset()
        {
            DBAliasValue.fpCode = 0;
            DBAliasValue.tableName = "";
            DBAliasValue.fieldName = "";
            DBAliasValue.property = "";
            DBAliasValue.val = "";
            DBAliasValue.type = "";
            DBAliasValue.secondFieldName = "";
        }

        /// <summary>
        /// The val column receives the value of DBAliasValue_value. Keep each value in the same
        /// position as its column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into DBAliasValue(" +
            "fpCode," +
            "tableName," +
            "fieldName," +
            "property," +
            "val," +
            "type," +
            "secondFieldName) values(" +
            DBAliasValue.fpCode.ToString() + "," +
            "'" + SqlText(DBAliasValue.tableName) + "'" + "," +
            "'" + SqlText(DBAliasValue.fieldName) + "'" + "," +
            "'" + SqlText(DBAliasValue.property) + "'" + "," +
            "'" + SqlText(DBAliasValue.val) + "'" + "," +
            "'" + SqlText(DBAliasValue.type) + "'" + "," +
            "'" + SqlText(DBAliasValue.secondFieldName) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes '' and O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
