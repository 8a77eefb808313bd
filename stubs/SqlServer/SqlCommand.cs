// Stand-in for System.Data.SqlClient.SqlCommand, SqlParameter and SqlParameterCollection (SQL
// Server can't be had here): each statement is rewritten from the T-SQL spellings the program
// uses to MariaDB's (TSql.ToMariaDb) and run through MySqlConnector on the SqlConnection's
// MariaDB connection. Parameters travel as parameters.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// A new MySqlCommand is built for every execution from the text after TSql.ToMariaDb, on
    /// Connection.Inner, with this command's timeout and type and each parameter's name, value and
    /// direction. ExecuteReader hands that MySqlCommand to the SqlDataReader together with its
    /// reader.
    /// </summary>
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters => parameters;

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => parameters;
        /// <summary>
        /// The transaction set here is never handed to the MariaDB command, whereas SqlClient runs
        /// the command inside it.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        private MySqlCommand ToMySql()
        {
            if (Connection == null)
                throw new InvalidOperationException("ExecuteNonQuery: Connection property has not been initialized.");
            var cmd = new MySqlCommand(TSql.ToMariaDb(CommandText), Connection.Inner)
            {
                CommandTimeout = CommandTimeout,
                CommandType = CommandType,
            };
            // A null Value goes out as NULL here, whereas SqlClient reports such a parameter as
            // not supplied; Size, DbType and SqlDbType are not carried over.
            foreach (SqlParameter p in parameters)
                cmd.Parameters.Add(new MySqlParameter(p.ParameterName, p.Value ?? DBNull.Value) { Direction = p.Direction });
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (var cmd = ToMySql())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var cmd = ToMySql())
                return cmd.ExecuteScalar();
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            var cmd = ToMySql();
            return new SqlDataReader(cmd.ExecuteReader(behavior), cmd, behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        /// <summary>
        /// Cancel and Prepare do nothing here, unlike SqlClient, which tries to cancel a running
        /// command or prepares it on the server.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => new SqlParameter();
    }

    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlDbType SqlDbType { get; set; }
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));

        public void AddRange(SqlParameter[] values) => items.AddRange(values);

        public override int Add(object value)
        {
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values)
                Add(v);
        }

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as SqlParameter);

        public override int IndexOf(string parameterName)
        {
            string name = parameterName.TrimStart('@');
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (SqlParameter)value;
    }
}
