using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    // The state the parts of the person's account statement share: the person, the date range,
    // the host form that keys the saved column widths, the rows ticked and the view chosen.
    public partial class SoorathesabAshkhas : UserControl
    {
        string contactPK = "0";
        string firstDate = string.Empty;
        string secondDate = string.Empty;
        string hfName = string.Empty;
        public static bool refresh;
        ArrayList selected = new ArrayList();
        ArrayList selected1 = new ArrayList();
        long currentPosition = 0;
        DataTable tbl = new DataTable();
        DataTable tbl1 = new DataTable();
        int viewMode;
        bool doChangeColWidth = false;
        string showMode = string.Empty;
        double totalKharid = 0;
        double totalTakhfifatTotalKharid = 0;
        bool permitToShow1 = false;

        public SoorathesabAshkhas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A host that has already checked the access (ContactActionHistory.permitToShow) lets
        /// GetInfo skip its own check.
        /// </summary>
        public void SetPermitToShow(bool permit)
        {
            permitToShow1 = permit;
        }

        void CalcTotalColoredSum()
        {
            try
            {
                double bedehkar = 0; double bestankar = 0;
                List<int> rowsIndexForCalc = new List<int>();
                foreach (DataGridViewCell cell in grid1.SelectedCells)
                {
                    rowsIndexForCalc.Add(cell.RowIndex);
                }
                rowsIndexForCalc = rowsIndexForCalc.Distinct().ToList();
                for (int i = 0; i < rowsIndexForCalc.Count; i++)
                {
                    bedehkar += Convert.ToDouble(grid1["bedehkar", rowsIndexForCalc[i]].Tag);
                    bestankar += Convert.ToDouble(grid1["bestankar", rowsIndexForCalc[i]].Tag);
                }
                Hesabdari.TotalShow total = new Hesabdari.TotalShow(bedehkar, bestankar);
                total.ShowDialog();
                total.Dispose();
            }
            catch
            {
            }
        }
    }
}
