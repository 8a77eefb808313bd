using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CustomerHistoryKeywords row. name comes first here, before fpCode.
    /// </summary>
    public class CustomerHistoryKeywords
    {
        private static string name;
        public static string CustomerHistoryKeywords_name
        {
            get { return CustomerHistoryKeywords.name; }
            set { CustomerHistoryKeywords.name = value; }
        }
        private static long fpCode;
        public static long CustomerHistoryKeywords_fpCode
        {
            get { return CustomerHistoryKeywords.fpCode; }
            set { CustomerHistoryKeywords.fpCode = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            CustomerHistoryKeywords.name = "";
            CustomerHistoryKeywords.fpCode = 0;
        }

        /// <summary>
        /// The name is quoted first and fpCode follows, matching the column list order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CustomerHistoryKeywords(" +
            "name," +
            "fpCode) values(" +
            "'" + SqlText(CustomerHistoryKeywords.name) + "'" + "," +
            CustomerHistoryKeywords.fpCode.ToString() +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and each ' becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
