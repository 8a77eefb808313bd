using System;
using System.Data;
using System.Data.SqlClient;

namespace Public
{
    /// <summary>
    /// Statements with their values as parameters @p0, @p1, ... on the program's database
    /// (PublicVars.publicConString), for the screens that the main window opens.
    /// </summary>
    public static class ParamSql
    {
        private static SqlCommand Command(SqlConnection cnn, string query, object[] values)
        {
            SqlCommand cmd = new SqlCommand(query, cnn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public static DataTable Select(string query, params object[] values)
        {
            return SelectOn(PublicVars.publicConString, query, values);
        }

        /// <summary>As Select, on the database that conString names (a web shop's).</summary>
        public static DataTable SelectOn(string conString, string query, params object[] values)
        {
            using (SqlConnection cnn = new SqlConnection(conString))
            {
                cnn.Open();
                DataTable dt = new DataTable();
                using (SqlDataReader reader = Command(cnn, query, values).ExecuteReader())
                    dt.Load(reader);
                return dt;
            }
        }

        public static object Scalar(string query, params object[] values)
        {
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            {
                cnn.Open();
                return Command(cnn, query, values).ExecuteScalar();
            }
        }

        public static int Execute(string query, params object[] values)
        {
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            {
                cnn.Open();
                return Command(cnn, query, values).ExecuteNonQuery();
            }
        }
    }
}
