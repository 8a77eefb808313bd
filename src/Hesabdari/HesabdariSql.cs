using System;
using System.Data;
using System.Data.SqlClient;
using Public;

namespace Hesabdari
{
    // Runs the accounting dialogs' own statements on the program's database, their values as parameters @p0, @p1, ...
    internal static class HesabdariSql
    {
        internal static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, cnn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            return dt;
        }

        internal static void Execute(string query, params object[] values)
        {
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, cnn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
