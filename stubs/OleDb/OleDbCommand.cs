// Stand-in for the OLE DB Excel provider: a command on a sheet of the open workbook. It answers
// "select * from [Sheet$]" (the sheet's name may be quoted, 'Sheet 1$'); a sheet that isn't in the
// workbook is an error, as with the provider.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public int CommandTimeout { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        // Only reading is possible: ExcelDataReader doesn't write workbooks.
        public int ExecuteNonQuery()
        {
            throw new NotSupportedException("The OLE DB stand-in only reads Excel sheets: " + CommandText);
        }

        public void Dispose()
        {
        }

        internal DataTable Select()
        {
            if (Connection == null || Connection.Sheets == null)
                throw new InvalidOperationException("The connection is not open.");
            Match m = Regex.Match(CommandText ?? "", @"^\s*select\s+\*\s+from\s+\[\s*'?(.*?)\$'?\s*\]\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new NotSupportedException("The OLE DB stand-in answers only \"select * from [Sheet$]\": " + CommandText);
            DataTable sheet;
            if (!Connection.Sheets.TryGetValue(m.Groups[1].Value, out sheet))
                throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + m.Groups[1].Value + "$'. Make sure the object exists and that you spell its name and the path name correctly.");
            return sheet;
        }
    }

    public class OleDbParameterCollection : List<KeyValuePair<string, object>>
    {
        public void AddWithValue(string parameterName, object value)
        {
            Add(new KeyValuePair<string, object>(parameterName, value));
        }
    }
}
