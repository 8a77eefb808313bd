using System;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Excel = Microsoft.Office.Interop.Excel;

namespace Public
{
    /// <summary>
    /// The grid helpers for the screens built on Telerik's grid.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// Whether any row of the grid has its tick column checked.
        /// </summary>
        public static bool GridHasTikTelerik(RadGridView grid, string tikColumn)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                object value = grid.Rows[i].Cells[tikColumn].Value;
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the grid, headers on the first row and its rows below, to an Excel file the
        /// user chooses, as ExportToExcel does for the other grids.
        /// </summary>
        public static void ExportToExcelTelerik(RadGridView grid)
        {
            if (!UserCanExportExcel())
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به ارسال اطلاعات به اکسل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string path = SaveFileDialog("export.xlsx");
            if (path == "")
                return;
            Excel.Application application = new Excel.Application();
            Excel.Workbook workbook = application.Workbooks.Add(Type.Missing);
            Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
            int column = 0;
            for (int c = 0; c < grid.Columns.Count; c++)
            {
                GridViewDataColumn gridColumn = grid.Columns[c];
                if (gridColumn == null || (!gridColumn.IsVisible && !showHiddenColsInExcel))
                    continue;
                column++;
                sheet.Cells[1, column] = gridColumn.HeaderText;
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    object value = grid.Rows[r].Cells[c].Value;
                    string text = value == null ? "" : value.ToString();
                    double number;
                    if (text != "" && double.TryParse(text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        sheet.Cells[r + 2, column] = number;
                    else
                        sheet.Cells[r + 2, column] = text;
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
