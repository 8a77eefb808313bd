// Stand-in for the OLE DB Excel provider: fills a DataTable with the sheet that its select command
// names, with the columns and types read from the workbook.
namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            DataTable sheet = SelectCommand.Select();
            foreach (DataColumn column in sheet.Columns)
                if (!dataTable.Columns.Contains(column.ColumnName))
                    dataTable.Columns.Add(column.ColumnName, column.DataType);
            foreach (DataRow row in sheet.Rows)
            {
                DataRow added = dataTable.NewRow();
                foreach (DataColumn column in sheet.Columns)
                    added[column.ColumnName] = row[column];
                dataTable.Rows.Add(added);
            }
            return sheet.Rows.Count;
        }
    }

    // Stand-in for the OLE DB Excel provider: the schema rowset that the code asks for.
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
