// Stand-in for System.Data.SqlClient.SqlConnection (SQL Server can't be had here): it takes the
// program's SQL Server connection strings and opens a MySqlConnector connection to the local
// MariaDB that stands in for the server (stubs/SqlServer/server). Every connection goes to that
// MariaDB, whatever server the string names: its host and port are the settings
// ENTERPRISE_DB_HOST and ENTERPRISE_DB_PORT (default 127.0.0.1:13306). The database named in the
// string is kept; "master" means no database, as the server's own catalog.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string connectionString = "";
        internal MySqlConnection Inner = new MySqlConnection();

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                Inner.ConnectionString = ToMariaDb(connectionString);
            }
        }

        /// <summary>
        /// Turns a SQL Server connection string into one for the local MariaDB: the server named
        /// in it is replaced by the local one and the database is kept. The local server has only
        /// its root login, so every login (a SQL Server user, Windows authentication, the web
        /// shop's placeholder user) logs in as root.
        /// </summary>
        internal static string ToMariaDb(string sqlServer)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            string database = Value(given, "Initial Catalog", "Database");
            if (database == "")
                database = IO.Path.GetFileName(Value(given, "AttachDbFilename"));
            if (database.Equals("master", StringComparison.OrdinalIgnoreCase))
                database = "";
            var target = new MySqlConnectionStringBuilder
            {
                Server = Environment.GetEnvironmentVariable("ENTERPRISE_DB_HOST") ?? "127.0.0.1",
                Port = uint.Parse(Environment.GetEnvironmentVariable("ENTERPRISE_DB_PORT") ?? "13306"),
                Database = database,
                UserID = "root",
                CharacterSet = "utf8mb4",
                // Open sets NO_BACKSLASH_ESCAPES, so parameters are sent with no backslash escapes either.
                NoBackslashEscapes = true,
            };
            return target.ConnectionString;
        }

        private static string Value(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
                if (builder.TryGetValue(key, out object v) && v != null)
                    return v.ToString().Trim();
            return "";
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        /// <summary>
        /// Opens the MariaDB connection and gives the session SQL Server's reading of string
        /// literals, where a backslash is an ordinary character (paths such as C:\...).
        /// </summary>
        public override void Open()
        {
            if (connectionString.Trim() == "")
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            Inner.Open();
            using (var cmd = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES')", Inner))
                cmd.ExecuteNonQuery();
        }

        public override void Close() => Inner.Close();

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        // The program runs no transactions through SqlClient.
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
