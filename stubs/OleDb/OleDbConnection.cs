// Stand-in for the OLE DB Excel provider (Microsoft.ACE.OLEDB.12.0 / Microsoft.Jet.OLEDB.4.0 with
// "Excel 12.0 Xml" or "Excel 8.0"): opens the workbook named in the connection string and reads its
// sheets with ExcelDataReader (.xls and .xlsx). Compiled into the program, where it takes the place of
// Mono's System.Data.OleDb, which has no such provider.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        // The sheets of the open workbook, by name (without the "$").
        internal Dictionary<string, DataTable> Sheets { get; private set; }

        public void Open()
        {
            Dictionary<string, string> props = Parse(ConnectionString);
            string file;
            props.TryGetValue("data source", out file);
            string extended;
            props.TryGetValue("extended properties", out extended);
            Dictionary<string, string> ext = Parse(extended ?? "");
            // Without "Excel ..." in the extended properties the provider would open an Access database,
            // which this stand-in can't do.
            if (!ext.Keys.Any(k => k.StartsWith("excel ")))
                throw new NotSupportedException("'" + file + "' is opened as an Access database, which can't be had here: the OLE DB stand-in reads Excel workbooks only.");
            string hdr;
            bool header = !ext.TryGetValue("hdr", out hdr) || !hdr.Equals("NO", StringComparison.OrdinalIgnoreCase);

            Sheets = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                    Sheets[reader.Name] = ReadSheet(reader, header);
                while (reader.NextResult());
            }
        }

        public void Close()
        {
            Sheets = null;
        }

        // Tables: one row a sheet, its TABLE_NAME "Name$" (quoted as 'Name$' when the name has other
        // than letters, digits and "_"), sorted by TABLE_NAME as OLE DB schema rowsets are.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (Sheets == null)
                throw new InvalidOperationException("The connection is not open.");
            if (schema != OleDbSchemaGuid.Tables)
                throw new NotSupportedException("The OLE DB stand-in answers only the Tables schema.");
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in Sheets.Keys.Select(n => Regex.IsMatch(n, @"^\w+$") ? n + "$" : "'" + n + "$'")
                                                   .OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
                table.Rows.Add(name);
            return table;
        }

        // With HDR=YES the first row names the columns (an empty name becomes F1, F2, ... by position).
        // A column whose cells are all numbers, all dates or all booleans gets that type; any other
        // column is read as text (IMEX=1).
        private static DataTable ReadSheet(IExcelDataReader reader, bool header)
        {
            List<object[]> rows = new List<object[]>();
            int width = 0;
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
                if (row.Any(v => v != null))
                    width = Math.Max(width, Array.FindLastIndex(row, v => v != null) + 1);
            }
            while (rows.Count > 0 && rows[rows.Count - 1].All(v => v == null))
                rows.RemoveAt(rows.Count - 1);

            DataTable table = new DataTable(reader.Name);
            object[] names = header && rows.Count > 0 ? rows[0] : new object[0];
            List<object[]> data = header && rows.Count > 0 ? rows.Skip(1).ToList() : rows;
            for (int c = 0; c < width; c++)
            {
                string name = c < names.Length && names[c] != null ? Convert.ToString(names[c]) : "";
                if (name == "")
                    name = "F" + (c + 1);
                else if (table.Columns.Contains(name))
                    name += c + 1;
                List<object> cells = data.Select(r => c < r.Length ? r[c] : null).Where(v => v != null).ToList();
                Type type = typeof(string);
                foreach (Type t in new[] { typeof(double), typeof(DateTime), typeof(bool) })
                    if (cells.Count > 0 && cells.All(v => v.GetType() == t))
                        type = t;
                table.Columns.Add(name, type);
            }
            foreach (object[] r in data)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < width; c++)
                {
                    object v = c < r.Length ? r[c] : null;
                    if (v != null)
                        row[c] = table.Columns[c].DataType == typeof(string) ? Convert.ToString(v) : v;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        // key=value pairs separated by ";", a value optionally in single or double quotes.
        private static Dictionary<string, string> Parse(string text)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(text, @"\s*([^=;]+?)\s*(?:=\s*('[^']*'|""[^""]*""|[^;]*))?\s*(?:;|$)"))
            {
                if (m.Groups[1].Value == "")
                    continue;
                string value = m.Groups[2].Value.Trim();
                if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
                    value = value.Substring(1, value.Length - 2);
                result[m.Groups[1].Value.ToLowerInvariant()] = value;
            }
            return result;
        }
    }
}
