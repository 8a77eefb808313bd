using System.Data.SqlClient;

namespace Public.DBManagement.MainDB.Web
{
    /// <summary>
    /// Holds one ImagesLink row, a pair of strings for the link type and value, in shared static
    /// fields.
    /// </summary>
    public class ImagesLink
    {

        private static string linkType;
        public static string ImagesLink_linkType
        {
            get { return ImagesLink.linkType; }
            set { ImagesLink.linkType = value; }
        }

        private static string linkValue;
        public static string ImagesLink_linkValue
        {
            get { return ImagesLink.linkValue; }
            set { ImagesLink.linkValue = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            ImagesLink.linkType = "";
            ImagesLink.linkValue = "";
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted literal. A null value becomes an
        /// empty string.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Inserts the row on the given connection string and returns its new key, read with
        /// SCOPE_IDENTITY in the same statement, so another insert into ImagesLink cannot change it.
        /// </summary>
        public static long Insert(string ConnectionString)
        {
            using (SqlConnection cnn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("insert into ImagesLink(linkType,linkValue) values('" + Escape(ImagesLink.linkType) + "','" + Escape(ImagesLink.linkValue) + "'); select SCOPE_IDENTITY()", cnn))
            {
                cnn.Open();
                return System.Convert.ToInt64(cmd.ExecuteScalar());
            }
        }


    }
}
