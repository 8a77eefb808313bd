/*
 * Imports an Excel worksheet into a grid so that its columns can be matched to known fields. A
 * toolbar click lets the user pick a file and opens it read-only through Excel interop under the
 * en-US culture. It then rebuilds grid1 with one read-only column per sheet column after the kept
 * first column, copies every sheet row after the first into it, and fires toolStripButton6's
 * click. Grid2_Select labels the current grid1 column from the row selected in grid2. The culture
 * captured on the first import is shared with OnFormClosed, which puts it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using System.Resources;
using System.Globalization;
using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;

using DevComponents.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Security.Policy;
using System.Net.Http;
 

namespace Public
{
    public partial class DataImport : Form
    {

        string source;
        // The thread's culture before the first file was read, given back when the screen closes.
        CultureInfo culture;
        /// <summary>
        /// Static, so these values are shared by every DataImport instance and can be read or set
        /// from other classes without one.
        /// </summary>
        public static string productPk;
        public static string productCode;
        public static string productName;
        public static string depoPk;
        public static string depoCode;
       
        #region new DataImport
        /// <summary>
        /// Keeps source as given, with no null check; the controls, including grid1 and its kept
        /// first column, come from InitializeComponent.
        /// </summary>
        public DataImport(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // app and wb are declared outside the try so the finally block can close the workbook
            // and quit Excel even when opening or reading fails; null means that step was never
            // reached.
            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet ws;
                Microsoft.Office.Interop.Excel.Range range;

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Excel Files(*.xls;*.xlsx)|*.xls;*.xlsx";
                // Cancelling returns before Excel starts, so the grid and the thread culture stay
                // unchanged.
                if (ofd.ShowDialog() != DialogResult.OK) return;
                var filePath = ofd.FileName;

                app = new Microsoft.Office.Interop.Excel.Application();
                // The thread culture is switched to en-US before the workbook is opened, since
                // Excel interop calls can fail when the thread culture differs from Excel's own.
                // It also makes the Value2.ToString() calls below format numbers as en-US; the save
                // reads them back, so the user's culture comes back when the screen closes.
                if (culture == null) culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The third argument opens the file read-only; only the first worksheet's
                // UsedRange is read, so other sheets are ignored.
                wb = app.Workbooks.Open(filePath, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                range = ws.UsedRange;
                grid1.Rows.Clear();
                // The count is taken before the loop because RemoveAt shrinks the collection;
                // removing index 1 repeatedly drops every column but the first. Example: 5 columns
                // give 4 removals, leaving only column 0.
                int columnCount = grid1.Columns.Count;
                for (int i = 1; i < columnCount; i++)
                {
                    grid1.Columns.RemoveAt(1);
                }
                Font font1 = new Font("b Mitra", 12, FontStyle.Bold);
                // Sheet column x (0-based) becomes grid column x+1, because grid column 0 is the
                // kept first column; ReadOnly stops edits to imported values.
                for (int x = 0; x < range.Columns.Count; x++)
                {
                    grid1.Columns.Add(x.ToString(), "");
                    grid1.Columns[x + 1].DefaultCellStyle.Font = font1;
                    grid1.Columns[x + 1].ReadOnly = true;
                }
                // One grid row for each sheet row except the first, which is treated as a header
                // and not copied. Example: a 10-row range adds 9 rows.
                grid1.Rows.Add(range.Rows.Count - 1);
                progressBar1.Maximum = range.Rows.Count;
                progressBar1.Visible = true;

                // Sheet row i (1-based, starting at 2) lands in grid row i-2, and sheet column j
                // (1-based) lands in grid column j, matching the shift above. For example, sheet
                // cell [2,1] goes to grid1[1,0].
                for (int i = 2; i <= range.Rows.Count; i++)//ستون اول بصورت تیک باز می باشد در جدول موقت
                {
                    progressBar1.Value = i;
                    for (int j = 1; j < range.Columns.Count + 1; j++)
                    {
                        // Empty cells have a null Value2 and are skipped, so the grid cell stays
                        // null rather than holding an empty string.
                        if ((range.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).Value2 != null)
                        {
                            grid1[j, i - 2].Value = (range.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().PadRight((range.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Length);//فضا سفید بسبب ارزش متن به جدول فوق
                        }
                    }
                }
                progressBar1.Visible = false;
                // Runs toolStripButton6's click handler once the grid is filled.
                toolStripButton6.PerformClick();

            }
            catch (Exception r)
            {
                // Any failure, including a file Excel cannot open, is only shown to the user; the
                // grid may be left partly filled and the progress bar still visible.
                MessageBox.Show(r.Message);
            }
            finally
            {
                // Closes without saving, then quits Excel; without Quit, the Excel process started
                // above would keep running.
                if (wb != null) wb.Close(false, Type.Missing, Type.Missing);
                if (app != null) app.Quit();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Restores the culture only if an import ran, because culture stays null until a file
            // is read.
            if (culture != null) Thread.CurrentThread.CurrentCulture = culture;
            base.OnFormClosed(e);
        }
        /// <summary>
        /// Needs a current cell in both grids and non-null colTitle, colType and colName values in
        /// the selected grid2 row; otherwise the CurrentCell access or ToString throws. The
        /// column's header, Tag and Name are overwritten, so choosing again for the same column
        /// replaces the earlier mapping.
        /// </summary>
        private void Grid2_Select()
        {
            grid1.Columns[grid1.CurrentCell.ColumnIndex].HeaderText = grid2["colTitle", grid2.CurrentCell.RowIndex].Value.ToString();
            grid1.Columns[grid1.CurrentCell.ColumnIndex].Tag = grid2["colType", grid2.CurrentCell.RowIndex].Value.ToString();
            grid1.Columns[grid1.CurrentCell.ColumnIndex].Name = grid2["colName", grid2.CurrentCell.RowIndex].Value.ToString();

            // Hides panelEx7 and moves focus back to grid1.
            panelEx7.Visible = false;
            grid1.Focus();
        }
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripTextBox toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Data.DataTable t = new DataTable();
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripLabel toolStripButton2;
        private List<string> selectedDepoes = new List<string>();
        private bool dataValidateOK = true;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.ComponentModel.IContainer components = null;

      
        #endregion
    }
}
