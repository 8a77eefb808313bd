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

        /// <summary>
        /// Returns false only when an exception escapes the outer try, chiefly when opening the
        /// connection fails.
        /// </summary>
        public static bool AttachDatabase()
        {
            try
            {
                // A missing file only shows a message and does not stop the method; the attach is
                // still attempted and its error is swallowed.
                if (!File.Exists(MdfFile))
                    System.Windows.Forms.MessageBox.Show("فایل MDF پیدا نشد.");

                if (!File.Exists(LdfFile))
                    System.Windows.Forms.MessageBox.Show("فایل LDF پیدا نشد.");
                if (!File.Exists(backMdfFile))
                    System.Windows.Forms.MessageBox.Show("فایل MDF پیدا نشد.");

                if (!File.Exists(backLdfFile))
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
                        // attach below.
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
                    }
                }

                // Reached only when the connection to master opened; attach failures were
                // swallowed above, so true means the server was reachable, not that either
                // database is attached.
                return true;
            }
            catch (Exception)
            {  return false; 
            }
        }
    }
}
