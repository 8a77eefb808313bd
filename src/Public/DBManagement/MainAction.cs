/*
 * Runs SQL Server statements for the data classes in this namespace: statement text arrives whole,
 * a connection is opened for that one call and closed before returning. The static methods act
 * only when PublicVars.databaseType equals one of four SQL Server names. The static methods
 * without a connection-string argument use PublicVars.publicConString, so both globals must be set
 * before any call. The instance methods whose names end in Thread skip that check and take the
 * connection string from the caller. Callers build statement text by concatenation and pass text
 * values through EscapeText first; only the two image methods send data as a parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Public.DBManagement
{
    public class MainAction
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input stays null, and C# + concatenation adds nothing for null,
        /// so a caller's literal then becomes ''.
        /// </summary>
        internal static string EscapeText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // insert update delete and execute
        public void PublicIUDThread(string query, string conString)
        {
            // Runs with no databaseType check, against the caller's connection string; an
            // exception from Open or ExecuteNonQuery reaches the caller.
            using (SqlConnection cnn = new SqlConnection(conString))
            {
            cnn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                // A CommandTimeout of 0 makes the command wait with no time limit, so a long
                // statement is not cut off.
                cmd.CommandTimeout = 0;
                cmd.CommandText = query;
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();
                cnn.Close();
                cnn.Dispose(); cmd.Dispose();
                }
            }
           
        }
        /// <summary>
        /// Does nothing, with no error, unless databaseType equals one of the four names exactly
        /// (case-sensitive string ==); a value such as "Microsoft SQL Server 2012" skips the
        /// statement silently.
        /// </summary>
        public static void PublicIUD(string query)
        {
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
                {
                cnn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                cmd.CommandText = query;
                cmd.CommandTimeout = 0;
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();
                cnn.Close();
                cnn.Dispose(); cmd.Dispose();
                }
                }
            }
        }
        /// <summary>
        /// Same as PublicIUD but against conString; the databaseType check still reads the global
        /// value.
        /// </summary>
        public static void PublicIUDWithConString(string query,string conString)
        {
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                using (SqlConnection cnn = new SqlConnection(conString))
                {
                cnn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                cmd.CommandText = query;
                cmd.CommandTimeout = 0;
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();
                cnn.Close();
                cnn.Dispose(); cmd.Dispose();
                }
                }
            }
        }

        // insert and update image
        public static void PublicUpdateCMDImage(string tableName, string fieldName, long pk, byte[] picByte)
        {
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
                {
                cnn.Open();
                // Table and column names are concatenated into the text and only the column is
                // bracketed; pk is a long, so it can't carry quotes. Example: ("Products", "pic",
                // 5, bytes) gives update Products set [pic] = @pic where pk = 5. The target table
                // needs a column named pk.
                string qry = "update " + tableName + " set [" + fieldName + "] = @pic where pk = " + pk.ToString();
                SqlParameter parPic = new SqlParameter();
                // The bytes travel as an Image-typed parameter, not as text, so binary content
                // needs no escaping.
                parPic.SqlDbType = SqlDbType.Image;
                parPic.ParameterName = "pic";
                parPic.Value = picByte;
                using (SqlCommand cmd = new SqlCommand(qry, cnn))
                {
                cmd.Parameters.Add(parPic);
                cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                cnn.Close();
                cnn.Dispose(); 
                }
            }
        }
        public static void PublicInsertCMDImage(string tableName, string fieldName, byte[] picByte)
        {
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
                {
                cnn.Open();
                // Only this one column is given, so the insert fails if any other column of the
                // table requires a value; the others take their defaults.
                string qry = "insert into " + tableName + " ([" + fieldName + "]) values(@pic)";
                SqlParameter parPic = new SqlParameter();
                parPic.SqlDbType = SqlDbType.Image;
                parPic.ParameterName = "pic";
                parPic.Value = picByte;
                using (SqlCommand cmd = new SqlCommand(qry, cnn))
                {
                cmd.Parameters.Add(parPic);
                cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                cnn.Close();
                cnn.Dispose(); 
                }
            }
        }

        // select
        public static DataTable PublicSelect(string query)
        {
            // dt is created before the check, so a non-matching databaseType returns an empty
            // table, never null.
            DataTable dt = new DataTable();
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                SqlConnection cnn = null;
                try
                {
                  cnn = new SqlConnection(PublicVars.publicConString);
                    cnn.Open();
                }
                catch { 
                    // A connection that can't be opened (the server can't be reached) is the
                    // caller's error, not an empty table.
                    throw;
                 }
                SqlCommand cmd = new SqlCommand(query, cnn);
                cmd.CommandTimeout = 0;
                try
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // DataTable.Load builds the columns from the reader's schema, so the
                        // table's columns follow the query's select list.
                        dt.Load(reader);
                    }
                }
                catch (Exception ex)
                {
                }
                cnn.Close();
                cnn.Dispose(); cmd.Dispose();
            }
            return dt;
        }
        public static DataTable PublicSelectWithConString(string query,string conString)
        {
            DataTable dt = new DataTable();
            if (PublicVars.databaseType == "Microsoft SQL Server 2000" || PublicVars.databaseType == "Microsoft SQL Server 2005" || PublicVars.databaseType == "Microsoft SQL Server 2008" || PublicVars.databaseType == "Microsoft SQL Express 2005")
            {
                // Unlike PublicSelect, this fills the table through a SqlDataAdapter against the
                // caller's conString.
                SqlConnection cnn = new SqlConnection(conString);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandTimeout = 0;
                // CreateCommand replaces the command made on the line above and binds it to cnn;
                // the timeout is then set again on this new command.
                cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                 cmd.CommandTimeout = 0;
                // Open sits outside the try, so a connection that can't be opened throws to the
                // caller.
                cnn.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.CommandTimeout = 0;
                try
                {
                    // cnn is already open, so Fill leaves it open; the explicit Close calls handle
                    // that.
                    da.Fill(dt);
                    cnn.Close();
                }
                catch
                {
                    cnn.Close();
                }
                cnn.Close();
                cnn.Dispose(); da.Dispose();
            }
            return dt;
        }
        /// <summary>
        /// Needs an instance; runs against conString with no databaseType check and returns the
        /// rows read. Open is outside the try, so a connection failure reaches the caller.
        /// </summary>
        public DataTable PublicSelectThread(string query, string conString)
        {
            DataTable dt = new DataTable();
            SqlConnection cnn = new SqlConnection(conString);
            cnn.Open();
            SqlCommand cmd = new SqlCommand(query, cnn);
            cmd.CommandTimeout = 0;
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            catch (Exception ex)
            {
            }
            cnn.Close();
            cnn.Dispose();
            cmd.Dispose();

            return dt;
        }
    }
}
