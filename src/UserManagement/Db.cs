using System;
using System.Data;
using System.Data.SqlClient;

namespace UserManagement
{
    /// <summary>
    /// Statements of the users' and access screens on the program's database, their values
    /// handed over as parameters @p0, @p1, ...
    /// </summary>
    internal static class Db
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
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand cmd = Command(cnn, query, values))
            {
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            return dt;
        }

        public static void Execute(string query, params object[] values)
        {
            using (SqlConnection cnn = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand cmd = Command(cnn, query, values))
            {
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
