namespace Public
{
    public partial class Class1
    {
        /// <summary>
        /// The Telerik grid stand-in is a DataGridView: it goes to Excel as one.
        /// </summary>
        public static void ExportToExcelTelerik(Telerik.WinControls.UI.RadGridView grid)
        {
            ExportToExcel(grid);
        }
    }
}
