/*
 * Writes a two-column workbook with a header row to a temporary file using ClosedXML. Then it
 * reads the workbook back through the ACE OLE DB provider. The read takes the first table name
 * from the schema, removes its spaces, and selects all rows from it. The OleDb types come from the
 * reference aliased Enterprise. xUnit builds a new instance for each test, so each test gets its
 * own file, which Dispose deletes.
 */
extern alias Enterprise;
using System;
using System.Data;
using System.IO;
using ClosedXML.Excel;
using Xunit;
using OleDb = Enterprise::System.Data.OleDb;

namespace Enterprise.Tests
{
    // The import screen (Public.DataImport) reads the workbook's first sheet this way.
    public class ExcelImportTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits with no dashes.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

        public void Dispose()
        {
            File.Delete(file);
        }

        private void MakeWorkbook(string sheetName)
        {
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(sheetName);
                // The provider takes row 1 as column names by default, so only rows 2 and 3 come
                // back as data.
                sheet.Cell(1, 1).Value = "کد";
                sheet.Cell(1, 2).Value = "نام";
                sheet.Cell(2, 1).Value = 101;
                sheet.Cell(2, 2).Value = "علی رضایی";
                sheet.Cell(3, 1).Value = 102;
                sheet.Cell(3, 2).Value = "شرکت پارس";
                book.SaveAs(file);
            }
        }

        private DataTable ReadFirstSheet()
        {
            var connection = new OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file + ";Extended Properties='Excel 12.0 Xml;IMEX=1'");
            connection.Open();
            DataTable tables = connection.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Tables, null);
            // Removing the spaces from a name like "Sheet 1" asks for a table the workbook doesn't
            // have. The second test expects that, and its error names Sheet1$.
            string firstSheet = tables.Rows[0]["TABLE_NAME"].ToString().Replace(" ", "");
            var adapter = new OleDb.OleDbDataAdapter();
            adapter.SelectCommand = new OleDb.OleDbCommand("SELECT * FROM [" + firstSheet + "]", connection);
            var dt = new DataTable();
            adapter.Fill(dt);
            connection.Close();
            return dt;
        }

        [Fact]
        public void The_first_sheet_comes_back_with_its_Persian_header_and_names()
        {
            MakeWorkbook("Sheet1");
            DataTable dt = ReadFirstSheet();
            Assert.Equal(new[] { "کد", "نام" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("101", dt.Rows[0]["کد"].ToString());
            Assert.Equal("علی رضایی", dt.Rows[0]["نام"].ToString());
            Assert.Equal("شرکت پارس", dt.Rows[1]["نام"].ToString());
        }

        // The screen strips the spaces from the sheet's name before it asks for it, so a sheet named
        // "Sheet 1" isn't found, and the error is shown to the user.
        [Fact]
        public void A_sheet_whose_name_has_a_space_is_not_found()
        {
            MakeWorkbook("Sheet 1");
            // ThrowsAny passes on any exception type, since the test only checks the message.
            Exception error = Assert.ThrowsAny<Exception>(() => ReadFirstSheet());
            Assert.Contains("Sheet1$", error.Message);
        }
    }
}
