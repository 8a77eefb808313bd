using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// What the treasury screens ask of Class1: the weighted due date of cheques, balances of an
    /// account path between dates, which contacts a user may see, and grids to Excel files.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// The cheques' common due date (راس چک): the day from the date given that their days to
        /// maturity, weighted by amount, average to. The table holds "date" and "price".
        /// </summary>
        public static string GetRasCheque(DataTable cheques, string date)
        {
            DateTime start = ShamsiToDateTime(date);
            double total = 0, weighted = 0;
            foreach (DataRow row in cheques.Rows)
            {
                if (row["date"] == DBNull.Value || row["price"] == DBNull.Value || row["date"].ToString().Trim() == string.Empty)
                    continue;
                double price = Convert.ToDouble(row["price"]);
                total += price;
                weighted += price * (ShamsiToDateTime(row["date"].ToString()) - start).TotalDays;
            }
            if (total == 0)
                return date;
            return ConvertMiladiDatetoShamsiDate(start.AddDays(Math.Round(weighted / total)));
        }

        /// <summary>
        /// The balance of one account path between two Shamsi dates in the current fiscal period:
        /// credit less debit, so a debit balance is below 0.
        /// </summary>
        public static double BedBesStatusWithCodes(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string date1, string date2)
        {
            object balance = Scalar("select sum(shBody.bestankar) - sum(shBody.bedehkar) from shBody inner join shHeader on shHeader.pk = shBody.headerPK" +
                " where shBody.kol = @p0 and shBody.moeen = @p1 and shBody.tafsili1 = @p2 and shBody.tafsili2 = @p3 and shBody.tafsili3 = @p4 and shBody.tafsili4 = @p5" +
                " and shBody.fpCode = @p6 and shHeader.date >= @p7 and shHeader.date <= @p8",
                kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, PublicVars.fpCode, date1, date2 + " 23:59:59");
            return balance == null ? 0 : Convert.ToDouble(balance);
        }

        /// <summary>
        /// "allow" when the user may see the contact for the use given ("report", "crud"): an
        /// administrator, or a user with no rows in AccessCustomers, sees every contact; a user
        /// with rows sees the contacts listed there whose value is empty or names the use.
        /// </summary>
        public string DetermineAccessCustomers(long contactPK, string use)
        {
            if (ISAdmin())
                return "allow";
            DataTable rows = Select("select contactPK, value from AccessCustomers where userPK = @p0 and fpCode = @p1", CurrentUserPK(), PublicVars.fpCode);
            if (rows.Rows.Count == 0)
                return "allow";
            foreach (DataRow row in rows.Rows)
            {
                string value = row["value"] == DBNull.Value ? "" : row["value"].ToString();
                if (Convert.ToInt64(row["contactPK"]) == contactPK && (value == "" || value.Contains(use)))
                    return "allow";
            }
            return "deny";
        }

        /// <summary>
        /// Writes the grid's visible columns, headers first, to an Excel file the user names.
        /// </summary>
        public static void ExportToExcel(DataGridView grid)
        {
            string path = SaveFileDialog("export.xlsx");
            if (path == "")
                return;
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook book = excel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets.get_Item(1);
            int column = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!col.Visible)
                    continue;
                column++;
                sheet.Cells[1, column] = col.HeaderText;
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    object value = grid[col.Index, i].FormattedValue;
                    sheet.Cells[i + 2, column] = value == null ? "" : value.ToString();
                }
            }
            book.SaveAs(path, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            book.Close(false, Type.Missing, Type.Missing);
            excel.Quit();
        }

        public static void ExportToExcelTelerik(Telerik.WinControls.UI.RadGridView grid)
        {
            ExportToExcel(grid);
        }
    }
}
