using System;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Public
{
    /// <summary>
    /// A grid as an Excel workbook, written through Excel's interop as the program's other
    /// exports are.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// When set, the export takes the grid's hidden columns too; the callers set it around
        /// one export.
        /// </summary>
        public static bool showHiddenColsInExcel = false;

        /// <summary>
        /// Whether the user may export to Excel: an administrator, or a user listed in
        /// ExcelExportUsers for the fiscal period.
        /// </summary>
        private static bool UserCanExportExcel()
        {
            if (ISAdmin())
                return true;
            object count = Scalar("select count(*) from ExcelExportUsers where userPK = @p0 and FpCode = @p1", CurrentUserPK(), PublicVars.fpCode);
            return count != null && Convert.ToInt64(count) > 0;
        }

        /// <summary>
        /// Writes the grid, its column headers on the first row and its rows as shown below, to
        /// an Excel file the user chooses. Text that reads as a number is written as a number.
        /// </summary>
        public static void ExportToExcel(DataGridView grid)
        {
            if (!UserCanExportExcel())
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به ارسال اطلاعات به اکسل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string path = SaveFileDialog(grid.FindForm() != null ? grid.FindForm().Text + ".xlsx" : "export.xlsx");
            if (path == "")
                return;
            Excel.Application application = new Excel.Application();
            Excel.Workbook workbook = application.Workbooks.Add(Type.Missing);
            Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
            int column = 0;
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                if (!gridColumn.Visible && !showHiddenColsInExcel)
                    continue;
                column++;
                sheet.Cells[1, column] = gridColumn.HeaderText;
                int row = 1;
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    if (gridRow.IsNewRow || (!gridRow.Visible && !showHiddenColsInExcel))
                        continue;
                    row++;
                    object value = gridRow.Cells[gridColumn.Index].FormattedValue;
                    string text = value == null ? "" : value.ToString();
                    double number;
                    if (text != "" && double.TryParse(text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        sheet.Cells[row, column] = number;
                    else
                        sheet.Cells[row, column] = text;
                }
            }
            workbook.SaveAs(path, Excel.XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.Close(false, Type.Missing, Type.Missing);
            application.Quit();
            SuccessMessage();
        }
    }
}
