/*
 * Checks that a backup file written by Public.BackUPDBManual.Backup and read back by
 * Public.RestoreDBManual.Restore returns a database to its content at backup time. Each test
 * instance creates a database of its own holding one small table with two rows. Dispose drops that
 * database and deletes the backup file.
 */
extern alias Enterprise;
using System;
using System.Data;
using System.IO;
using Xunit;
using Sql = Enterprise::System.Data.SqlClient;

namespace Enterprise.Tests
{
    // Backing the database up to a file and restoring it (Public.BackUPDBManual, RestoreDBManual).
        public class BackupTests : IDisposable
    {
        private const string Server = "Data Source=127.0.0.1,13306;User ID=root;Password=;Initial Catalog=";
        /// <summary>
        /// Twelve hex digits of a new Guid give each instance its own database name, so instances
        /// never meet on one database.
        /// </summary>
        private readonly string db = "backuptest_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// The backup file gets a random name in the temp folder and is deleted in Dispose.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");

        public BackupTests()
        {
            Execute(Server + "master", "create database " + db);
            // Row 2 is stored with a null name, so the restore is also checked to bring a null
            // back and not an empty text.
            Execute(Server + db,
                "create table ProductsUnits (pk bigint, fpCode bigint, code bigint, name nvarchar(50))",
                "insert into ProductsUnits (pk, fpCode, code, name) values (1, 1, 1, N'عدد')",
                "insert into ProductsUnits (pk, fpCode, code, name) values (2, 1, 2, null)");
        }

        public void Dispose()
        {
            Execute(Server + "master", "drop database " + db);
            File.Delete(file);
        }

        /// <summary>
        /// Each statement runs as its own command, in order, on one connection that stays open for
        /// all of them.
        /// </summary>
        private static void Execute(string connectionString, params string[] statements)
        {
            using (var connection = new Sql.SqlConnection(connectionString))
            {
                connection.Open();
                foreach (string statement in statements)
                {
                    using (var command = new Sql.SqlCommand(statement, connection))
                        command.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void RestoreBringsBackTheRowsOfTheBackup()
        {
            Public.BackUPDBManual.Backup(file, Server + db);
            // After the backup, row 1 is deleted, row 2 gets a name and row 3 is added, so each
            // kind of change must be undone by the restore.
            Execute(Server + db, "delete from ProductsUnits where pk = 1", "update ProductsUnits set name = N'کیلو' where pk = 2",
                "insert into ProductsUnits (pk, fpCode, code, name) values (3, 1, 3, N'متر')");

            Public.RestoreDBManual.Restore(file, Server + db);

            var rows = new DataTable();
            using (var connection = new Sql.SqlConnection(Server + db))
            {
                connection.Open();
                using (var reader = new Sql.SqlCommand("select pk, name from ProductsUnits order by pk", connection).ExecuteReader())
                    rows.Load(reader);
            }
            // There are two rows again: row 1 has its name back and row 2 has its null back.
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("عدد", rows.Rows[0]["name"]);
            Assert.Equal(DBNull.Value, rows.Rows[1]["name"]);
        }
    }
}
