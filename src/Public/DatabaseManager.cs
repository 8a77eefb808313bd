using System;
using System.Data.SqlClient;
using System.IO;

namespace Public
{
    public static class DatabaseManager
    {
        private const string ServerName = @".\SQLEXPRESS";
        private const string DatabaseName = "sg.mdf";
        private const string backDatabaseName = "SGBack.mdf";

        // مسیر فایل‌های شما
        private const string MdfFile = @"C:\JalvabexDatabase\sg.mdf";
        private const string LdfFile = @"C:\JalvabexDatabase\sg_log.ldf";
        private const string backMdfFile = @"C:\JalvabexDatabase\SGBack.mdf";
        private const string backLdfFile = @"C:\JalvabexDatabase\sgback_log.LDF";
        // The program's schema, shipped beside it: a database that can't be attached is made from it.
        private static readonly string SchemaFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql");

        /// <summary>
        /// Returns false only when an exception escapes the outer try, chiefly when opening the
        /// connection fails.
        /// </summary>
        public static bool AttachDatabase()
        {
            try
            {
                // A missing file shows a message only when there is no schema to make the database
                // from; it does not stop the method, and the attach is still attempted.
                if (!File.Exists(MdfFile) && !File.Exists(SchemaFile))
                    System.Windows.Forms.MessageBox.Show("فایل MDF پیدا نشد.");

                if (!File.Exists(LdfFile) && !File.Exists(SchemaFile))
                    System.Windows.Forms.MessageBox.Show("فایل LDF پیدا نشد.");
                if (!File.Exists(backMdfFile) && !File.Exists(SchemaFile))
                    System.Windows.Forms.MessageBox.Show("فایل MDF پیدا نشد.");

                if (!File.Exists(backLdfFile) && !File.Exists(SchemaFile))
                    System.Windows.Forms.MessageBox.Show("فایل LDF پیدا نشد.");
                string connStr =
                    $"Server={ServerName};Database=master;Integrated Security=True;TrustServerCertificate=True;";

                // Connects to master because CREATE DATABASE ... FOR ATTACH must run outside the
                // database being attached; Integrated Security uses the Windows account of the
                // running user.
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();

                    // ---------- اتصال دیتابیس اصلی ----------
                    try
                    {
                        // Each attach runs in its own try so a failure here, such as the database
                        // already being attached or a file missing, does not stop the backup
                        // attach below; a database that is missing is then made from the schema.
                        string attachQuery = $@"
                        CREATE DATABASE [{DatabaseName}]
                        ON
                        (
                            FILENAME = N'{MdfFile}'
                        ),
                        (
                            FILENAME = N'{LdfFile}'
                        )
                        FOR ATTACH";

                        using (SqlCommand cmd = new SqlCommand(attachQuery, conn))
                        {
                            // Attaching can take longer than the default 30 second command
                            // timeout.
                            cmd.CommandTimeout = 120;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // The attached file came with the default chart of accounts and settings;
                        // a database made from the schema gets them for its first fiscal period.
                        if (CreateFromSchema(conn, DatabaseName))
                            CreateDefaults(DatabaseName);
                    }

                    // ---------- اتصال دیتابیس بکاپ ----------
                    try
                    {
                        string attachQuery = $@"
                        CREATE DATABASE [{backDatabaseName}]
                        ON
                        (
                            FILENAME = N'{backMdfFile}'
                        ),
                        (
                            FILENAME = N'{backLdfFile}'
                        )
                        FOR ATTACH";

                        using (SqlCommand cmd = new SqlCommand(attachQuery, conn))
                        {
                            cmd.CommandTimeout = 120;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        CreateFromSchema(conn, backDatabaseName);
                    }
                }

                // Reached only when the connection to master opened and each database was
                // attached, was there already or was made from the schema.
                return true;
            }
            catch (Exception)
            {  return false; 
            }
        }

        /// <summary>
        /// When the attach failed and the server has no database of that name (a first start, with
        /// no file to attach), creates it and runs the schema in it. A database that is there
        /// already is left as it is. True when it was made here.
        /// </summary>
        private static bool CreateFromSchema(SqlConnection conn, string name)
        {
            using (SqlCommand cmd = new SqlCommand("select name from master.dbo.sysdatabases where name = @name", conn))
            {
                cmd.Parameters.AddWithValue("@name", name);
                if (cmd.ExecuteScalar() != null || !File.Exists(SchemaFile))
                    return false;
            }
            using (SqlCommand cmd = new SqlCommand($"CREATE DATABASE [{name}]", conn))
                cmd.ExecuteNonQuery();
            using (SqlConnection db = new SqlConnection($"Server={ServerName};Database={name};Integrated Security=True;TrustServerCertificate=True;"))
            using (SqlCommand cmd = new SqlCommand(File.ReadAllText(SchemaFile), db))
            {
                db.Open();
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Seeds the first fiscal period of a database just made with CreateDefaultCodes (which
        /// writes through PublicVars.publicConString).
        /// </summary>
        private static void CreateDefaults(string name)
        {
            string conString = PublicVars.publicConString;
            PublicVars.publicConString = $"Server={ServerName};Database={name};Integrated Security=True;TrustServerCertificate=True;";
            try
            {
                CreateDefaultCodes.fpc = 1;
                CreateDefaultCodes.Create();
            }
            finally
            {
                PublicVars.publicConString = conString;
            }
        }
    }
}
