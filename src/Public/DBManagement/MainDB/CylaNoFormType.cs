using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CylaNoFormType row: a code and a name.
    /// </summary>
    public class CylaNoFormType
    {
        private static long fpCode;
        public static long CylaNoFormType_fpCode
        {
            get { return CylaNoFormType.fpCode; }
            set { CylaNoFormType.fpCode = value; }
        }
        private static string name;
        public static string CylaNoFormType_name
        {
            get { return CylaNoFormType.name; }
            set { CylaNoFormType.name = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            CylaNoFormType.fpCode = 0;
            CylaNoFormType.name = "";
        }

        /// <summary>
        /// fpCode is unquoted, and name is quoted after quote doubling.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CylaNoFormType(" +
            "fpCode," +
            "name) values(" +
            CylaNoFormType.fpCode.ToString() + "," +
            "'" + SqlText(CylaNoFormType.name) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes '' inside the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
