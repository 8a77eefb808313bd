/*
 * Runs SQL against the server database given by PublicVars.publicConStringServer: statements
 * without results, image writes through a byte parameter, and reads into a DataTable. Each method
 * first compares PublicVars.tServerDB with four SQL Server product names. When none matches, the
 * method does nothing, and PublicSelect then returns an empty table. Each call opens its own
 * SqlConnection, and no connection or command is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Public.DBManagementServer
{
    public class MainAction
    {
        /// <summary>
        /// Executes a statement that returns no rows, such as an insert, update or delete the
        /// caller has built. The text runs as given and the affected-row count is discarded.
        /// </summary>
        public static void PublicIUD(string query)
        {
            if (PublicVars.tServerDB == "Microsoft SQL Server 2000" || PublicVars.tServerDB == "Microsoft SQL Server 2005" || PublicVars.tServerDB == "Microsoft SQL Server 2008" || PublicVars.tServerDB == "Microsoft SQL Express 2005")
            {
                SqlConnection cnnSQL = new SqlConnection(PublicVars.publicConStringServer);
                cnnSQL.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = query;
                    cmd.Connection = cnnSQL;
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    // The connection is closed even if ExecuteNonQuery throws.
                    cnnSQL.Close();
                }
            }

        }

        public static void PublicUpdateCMDImage(string tableName, string fieldName, long pk, byte[] picByte)
        {
            if (PublicVars.tServerDB == "Microsoft SQL Server 2000" || PublicVars.tServerDB == "Microsoft SQL Server 2005" || PublicVars.tServerDB == "Microsoft SQL Server 2008" || PublicVars.tServerDB == "Microsoft SQL Express 2005")
            {
                SqlConnection myConnection = new SqlConnection(PublicVars.publicConStringServer);
                myConnection.Open();
                string query = "update " + tableName + " set [" + fieldName + "] = @pic where pk = " + pk.ToString();
                SqlParameter paramData = new SqlParameter();
                // Typing the parameter as Image sends the array as binary data instead of turning
                // it into text.
                paramData.SqlDbType = SqlDbType.Image;
                paramData.ParameterName = "pic";
                paramData.Value = picByte;

                SqlCommand cmd = new SqlCommand(query, myConnection);
                cmd.Parameters.Add(paramData);


                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds a new row with only fieldName set from picByte; every other column gets the table's
        /// default.
        /// </summary>
        public static void PublicInsertCMDImage(string tableName, string fieldName, byte[] picByte)
        {
            if (PublicVars.tServerDB == "Microsoft SQL Server 2000" || PublicVars.tServerDB == "Microsoft SQL Server 2005" || PublicVars.tServerDB == "Microsoft SQL Server 2008" || PublicVars.tServerDB == "Microsoft SQL Express 2005")
            {
                SqlConnection myConnection = new SqlConnection(PublicVars.publicConStringServer);
                myConnection.Open();
                string query = "insert into " + tableName + " ([" + fieldName + "]) values(@pic)";
                SqlParameter paramData = new SqlParameter();
                paramData.SqlDbType = SqlDbType.Image;
                paramData.ParameterName = "pic";
                paramData.Value = picByte;

                SqlCommand cmd = new SqlCommand(query, myConnection);
                cmd.Parameters.Add(paramData);


                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }

        public static DataTable PublicSelect(string query)
        {
            DataTable ds = new DataTable();
            if (PublicVars.tServerDB == "Microsoft SQL Server 2000" || PublicVars.tServerDB == "Microsoft SQL Server 2005" || PublicVars.tServerDB == "Microsoft SQL Server 2008" || PublicVars.tServerDB == "Microsoft SQL Express 2005")
            {
                SqlConnection cnnSQL = new SqlConnection(PublicVars.publicConStringServer);
                SqlDataAdapter da = new SqlDataAdapter(query, cnnSQL);
                try
                {
                    // Fill opens the closed connection itself and closes it again, so no Open or
                    // Close is needed here. An exception from Fill is caught and dropped, and the
                    // caller gets the table as it stands.
                    da.Fill(ds);
                }
                catch (Exception) { }

            }

            return ds;
        }
    }
}
