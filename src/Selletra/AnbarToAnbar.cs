/*
 * Provides a WinForms screen for entering, editing, deleting, importing and printing documents
 * that move product quantities from a source depo to a destination depo, each document identified
 * by sanadNo within the current fpCode. Rows are typed into grid1, where CellValidated resolves
 * typed codes against the products and depo tables or opens a search dialog. The dialog's choice
 * comes back through the public static fields, which the Activated handler copies into the current
 * row, steered by wichFocus. Saving checks every row, then either inserts all rows under a new
 * number or, in edit mode, updates stored rows, inserts new ones and deletes those listed in
 * deletedRowsPK, logging to UsersHistory and calling Public.SodooreAsnad per row. GetInfo reloads
 * a stored document and sets status to "edit"; the New button resets the form to "new". Each
 * quantity cell keeps its display text in Value and the plain number in Tag, which save, print and
 * the filter read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    /// <summary>
    /// Form holding one document at a time; the grid rows are the document lines and the header
    /// controls hold its number (nTextBox1), date (calendar2, with the time in its Tag) and overall
    /// description (textBox1).
    /// </summary>
    public class AnbarToAnbar : Form
    {
        /// <summary>
        /// Public static selection slots shared by every instance and reachable from outside the
        /// class; the Activated handler reads them when the form regains focus and applies them to
        /// the current grid row according to wichFocus.
        /// </summary>
        public static string productPk = string.Empty;
        /// <summary>
        /// Non-empty productCode is the signal that a product choice is waiting; Activated clears
        /// it and productName after use, while productPk and serial1 keep their values until
        /// overwritten.
        /// </summary>
        public static string productCode = string.Empty;
        public static string productName = string.Empty;
        /// <summary>
        /// depoPk, depoCode and depoName serve both depo columns; wichFocus decides whether they
        /// land in depoSource or depoDestination, and a non-empty depoCode is what triggers the
        /// copy.
        /// </summary>
        public static string depoPk = string.Empty;
        public static string depoCode = string.Empty;
        public static string serial1 = string.Empty;
        public static string depoName = string.Empty;
        /// <summary>
        /// When non-empty on activation, this number is loaded through GetInfo and then emptied, so
        /// each value is applied once; it is also stored in firstSanadNo for the edit-save number
        /// check.
        /// </summary>
        public static string sanadNo = string.Empty;
        /// <summary>
        /// Records which lookup the form is waiting for: "product", "deposource" or
        /// "depodestination". Set just before a search dialog opens and reset to empty once
        /// Activated has applied the matching selection; an unmatched value leaves the row
        /// untouched.
        /// </summary>
        string wichFocus = string.Empty;
        /// <summary>
        /// Either "new" or "edit"; the save handler branches on it. New button and an empty GetInfo
        /// lookup set "new", a successful GetInfo load sets "edit".
        /// </summary>
        string status = string.Empty;
        double topQuantity = 0;
        /// <summary>
        /// Table of shenavar items for the document; SetShenavarElements rebuilds its anbar group
        /// from the grid, save serialises it with MakeShenavarToString into every row, and GetInfo
        /// replaces it with MakeStringToShenavar of the stored text.
        /// </summary>
        public static DataTable shenavarTbl = new DataTable();
        bool rowDeleted = false;
        /// <summary>
        /// pk values of stored rows removed from the grid while editing; edit-save issues a delete
        /// per entry and then clears the list. New and GetInfo clear it too, so removals from an
        /// abandoned edit are forgotten.
        /// </summary>
        ArrayList deletedRowsPK = new ArrayList();
        /// <summary>
        /// True once the grid has received focus, which turns on the custom arrow and Enter
        /// navigation in ProcessCmdKey and disables the form-level F5 shortcut; only
        /// nTextBox1_Enter sets it back to false.
        /// </summary>
        bool focusToGrid = false;
        /// <summary>
        /// Number of the document as it was loaded; edit-save falls back to it when the number box
        /// is emptied or when the user keeps the old number after typing one that already exists.
        /// </summary>
        long firstSanadNo = 0;
        /// <summary>
        /// Public static table of rows read from a spreadsheet; the single-document import clears
        /// it, opens the import dialog and then copies whatever rows it holds into the grid through
        /// SetFactorFromExcel.
        /// </summary>
        public static DataTable ExcelToFactorDT = new DataTable();
        /// <summary>
        /// Stays false until the Load handler finishes, so CellValidated skips its lookups and
        /// dialogs while the form is still being set up.
        /// </summary>
        bool loadEnded = false;
        /// <summary>
        /// Cached ProductToPlaceText rows for this fpCode, refreshed on every activation and passed
        /// to GetProductPlaceInDepoText to fill the depoPlace column without a query per row.
        /// </summary>
        DataTable prdPlaceText = new DataTable();
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label1;
        /// <summary>
        /// GetDate returns the chosen date as text, empty when none is set; the Tag property is
        /// used as a side channel holding the time of day written with the document.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label5;
        /// <summary>
        /// Document number input; handlers read Text for emptiness checks and SimpleText when
        /// building queries and converting to a number.
        /// </summary>
        private NumericTextBox.NTextBox nTextBox1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Document lines; columns are addressed by name throughout, so renaming a column in the
        /// designer would break every lookup that uses that name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton7;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripButton9;
        private ToolStripTextBox toolStripButton10;
        private ToolStripSeparator toolStripButton11;
        private ToolStripButton toolStripButton30;
        private ToolStripDropDownButton toolStripButton14;
        private ToolStripMenuItem a4ToolStripMenuItem;
        private ToolStripMenuItem a5ToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStripSeparator toolStripSeparator3;
        private Label label2;
        /// <summary>
        /// Overall description of the document, copied into totalDescription of every saved row and
        /// shown again by GetInfo from the first row.
        /// </summary>
        private TextBox textBox1;
        private ToolStripMenuItem چاپToolStripMenuItem;
        private ToolStripMenuItem سفارشیسازیToolStripMenuItem;
        private ToolStripMenuItem چاپToolStripMenuItem1;
        private ToolStripMenuItem سفارشیسازیToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton13;
        private ToolStripDropDownButton toolStripButton12;
        private ToolStripMenuItem ورودییکسندToolStripMenuItem;
        private ToolStripMenuItem ورودیچندسندToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        /// <summary>
        /// Visible columns. Display text lives in Value, while code-like values live in Tag: depo
        /// and product cells keep their code there, quantity keeps the comma-free number.
        /// </summary>
        private DataGridViewTextBoxColumn depoSource;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn depoDestination;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn depoPlace;
        /// <summary>
        /// Hidden key columns: depoSourcePK, depoDestinationPK and kalaPK carry database keys for
        /// the row, and pk is filled only for rows already stored, which is how edit-save tells an
        /// update from an insert.
        /// </summary>
        private DataGridViewTextBoxColumn depoSourcePK;
        private DataGridViewTextBoxColumn depoDestinationPK;
        private DataGridViewTextBoxColumn kalaPK;
        private DataGridViewTextBoxColumn pk;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data loading, column visibility and the first document number
        /// are handled later by the Load handler.
        /// </summary>
        public AnbarToAnbar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Intercepts WM_SIZE so the window size is stored when it is maximised or restored, cases
        /// that do not raise ResizeEnd; minimising is not recorded.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x0005 is WM_SIZE; WParam 2 is SIZE_MAXIMIZED and 0 is SIZE_RESTORED in the Win32
            // API.
            if (m.Msg == 0x0005)
            {
                if ((int)m.WParam == 2)
                {
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                }
                if ((int)m.WParam == 0)
                {
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Returns the index of the first visible column to the right of currentColIndex in column
        /// order, or 0 when there is none; callers read that 0 as "past the last visible column".
        /// Example: with visible columns 0 to 6 and the cursor on 4, the result is 5; from 6 it is
        /// 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int nextIndex = 0;
            for (int i = currentColIndex + 1; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    nextIndex = i;
                    break;
                }
            }
            return nextIndex;
        }
        /// <summary>
        /// Mirror of getNextVisibleColIndex searching downward; the loop stops before index 0, so
        /// column 0 is never tested and 0 is returned both when it is the next visible column and
        /// when nothing earlier is visible.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int nextIndex = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    nextIndex = i;
                    break;
                }
            }
            return nextIndex;
        }
        /// <summary>
        /// Replaces the grid's own arrow and Enter handling while focusToGrid is set, so keys move
        /// between visible columns instead of starting or committing edits the default way;
        /// returning true stops the grid from also processing the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (focusToGrid == true)
            {
                // 0x0100 is WM_KEYDOWN and 0x0104 is WM_SYSKEYDOWN, so only key presses are
                // handled here, not releases.
                if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
                {
                    switch (keyData)
                    {
                        // Enter moves to the next visible column, or wraps to column 0 of the next
                        // row when none is left. On the last row the RowIndex + 1 lookup throws,
                        // the catch swallows it and the cursor stays put.
                        case Keys.Return:
                            try
                            {
                                int numberOfVisibleCols = 0;
                                for (int i = 0; i < grid1.Columns.Count; i++)
                                {
                                    if (grid1.Columns[i].Visible == true)
                                    {
                                        numberOfVisibleCols++;
                                    }
                                }
                                int nextColNo = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                // A 0 here means no visible column follows, so the cursor drops to
                                // the next row instead of staying on this one.
                                if (nextColNo == 0)
                                {
                                    grid1.CurrentCell = grid1[nextColNo, grid1.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    grid1.CurrentCell = grid1[nextColNo, grid1.CurrentCell.RowIndex];
                                }
                                // Second wrap check against the visible-column count plus one;
                                // with the designer's seven visible columns that is index 8.
                                if (grid1.CurrentCell.ColumnIndex == (numberOfVisibleCols + 1))
                                {
                                    grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch
                            {
                            }
                            return true;
                        // The grid is RightToLeft, so the Right arrow walks toward lower column
                        // indexes and Left toward higher ones.
                        case Keys.Right:
                            try
                            {
                                int nextColNo = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[nextColNo, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Left:
                            try
                            {
                                int nextColNo = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[nextColNo, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        // Up and Down step one row in the same column; at the first or last row
                        // the out-of-range index throws and the empty catch leaves the selection
                        // unchanged.
                        case Keys.Up:
                            try
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Down:
                            try
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            catch
                            {
                            }
                            return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Runs after every grid cell is validated and does the row's lookups. Typed codes become
        /// "code name" text with the code in Tag and the key in the hidden PK column; empty or
        /// unknown entries open a search dialog whose result arrives later through Activated. It
        /// also fills blank depo cells from the row above, warns about repeated products,
        /// normalises quantity and computes depoPlace. Most checks test the column of CurrentCell
        /// rather than e.ColumnIndex.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (loadEnded == true)
            {
                // Settings are read again on every validation, and Rows[0] must exist for the
                // fpCode or this line throws.
                DataTable settings = new DataTable();
                settings = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                // When showDepo is "0", a row whose source or destination is null or empty copies
                // text, Tag and PK from the row above. Example: row 2 left blank after row 1 chose
                // depo "3 Name" gets "3 Name", Tag "3" and the same PK. Row 0 has nothing above it
                // and is skipped.
                if (settings.Rows[0]["showDepo"].ToString() == "0")
                {
                    if (e.RowIndex != 0)
                    {
                        if (grid1["depoSourcePK", e.RowIndex].Value == null)
                        {
                            grid1["depoSourcePK", e.RowIndex].Value = grid1["depoSourcePK", e.RowIndex - 1].Value;
                            grid1["depoSource", e.RowIndex].Value = grid1["depoSource", e.RowIndex - 1].Value;
                            grid1["depoSource", e.RowIndex].Tag = grid1["depoSource", e.RowIndex - 1].Tag;
                        }
                        // After the null branch the value may still be an empty string, so the
                        // copy is repeated for that case, but only when the row above actually has
                        // a source.
                        if (grid1["depoSourcePK", e.RowIndex].Value.ToString() == string.Empty)
                        {
                            if (grid1["depoSourcePK", e.RowIndex - 1].Value.ToString() != string.Empty)
                            {
                                grid1["depoSourcePK", e.RowIndex].Value = grid1["depoSourcePK", e.RowIndex - 1].Value;
                                grid1["depoSource", e.RowIndex].Value = grid1["depoSource", e.RowIndex - 1].Value;
                                grid1["depoSource", e.RowIndex].Tag = grid1["depoSource", e.RowIndex - 1].Tag;
                            }
                        }
                        if (grid1["depoDestinationPK", e.RowIndex].Value == null)
                        {
                            grid1["depoDestinationPK", e.RowIndex].Value = grid1["depoDestinationPK", e.RowIndex - 1].Value;
                            grid1["depoDestination", e.RowIndex].Value = grid1["depoDestination", e.RowIndex - 1].Value;
                            grid1["depoDestination", e.RowIndex].Tag = grid1["depoDestination", e.RowIndex - 1].Tag;
                        }
                        if (grid1["depoDestinationPK", e.RowIndex].Value.ToString() == string.Empty)
                        {
                            if (grid1["depoDestinationPK", e.RowIndex - 1].Value.ToString() != string.Empty)
                            {
                                grid1["depoDestinationPK", e.RowIndex].Value = grid1["depoDestinationPK", e.RowIndex - 1].Value;
                                grid1["depoDestination", e.RowIndex].Value = grid1["depoDestination", e.RowIndex - 1].Value;
                                grid1["depoDestination", e.RowIndex].Tag = grid1["depoDestination", e.RowIndex - 1].Tag;
                            }
                        }
                    }
                }
                // Product cell: null, a single space or empty opens ProductSearch1; a numeric
                // entry is looked up by code in products, and on success becomes "code name" with
                // the code in Tag, the product pk in kalaPK and serialNo in serial. Example:
                // typing 105 for an existing product yields Value "105 <name>" and Tag "105".
                // Non-numeric text, such as an already resolved "105 <name>", is left alone.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                    {
                        wichFocus = "product";
                        List<int> sr1 = new List<int>();
                        sr1.Add(1);
                        Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1);
                        sr.ShowDialog();
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString() == " ")
                        {
                            wichFocus = "product";
                            List<int> sr1 = new List<int>();
                            sr1.Add(1);
                            Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1);
                            sr.ShowDialog();
                        }
                        else
                        {
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString() == string.Empty)
                            {
                                wichFocus = "product";
                                List<int> sr1 = new List<int>();
                                sr1.Add(1);
                                Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1);
                                sr.ShowDialog();
                            }
                            else
                            {
                                if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    DataTable prod = new DataTable();
                                    prod = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value?.ToString());
                                    // No product with that code opens the search dialog rather
                                    // than keeping the unknown number.
                                    if (prod.Rows.Count < 1)
                                    {
                                        wichFocus = "product";
                                        List<int> sr1 = new List<int>();
                                        sr1.Add(1);
                                        Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1);
                                        sr.ShowDialog();
                                    }
                                    else
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = prod.Rows[0]["code"].ToString() + " " + prod.Rows[0]["name"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = prod.Rows[0]["code"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = prod.Rows[0]["pk"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = prod.Rows[0]["serialNo"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                // Source depo cell: a numeric entry is looked up by code; any other text, such as
                // an already resolved "3 Name", is looked up by the code stored in Tag, so
                // re-validating a filled cell rewrites the same values. A miss in either case
                // opens DepoSearch1.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depoSource")
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value == null)
                    {
                        wichFocus = "deposource";
                        Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                        sr.ShowDialog();
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value.ToString() == string.Empty)
                        {
                            wichFocus = "deposource";
                            Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                            sr.ShowDialog();
                        }
                        else
                        {
                            DataTable depo = new DataTable();
                            if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value.ToString()))
                            {
                                depo = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value?.ToString());
                                if (depo.Rows.Count > 0)
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value = depo.Rows[0]["code"].ToString() + " " + depo.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Tag = depo.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSourcePK"].Value = depo.Rows[0]["pk"].ToString();
                                }
                                else
                                {
                                    wichFocus = "deposource";
                                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                                    sr.ShowDialog();
                                }
                            }
                            else
                            {
                                depo = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Tag?.ToString());
                                if (depo.Rows.Count < 1)
                                {
                                    wichFocus = "deposource";
                                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                                    sr.ShowDialog();
                                }
                                else
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value = depo.Rows[0]["code"].ToString() + " " + depo.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Tag = depo.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSourcePK"].Value = depo.Rows[0]["pk"].ToString();
                                }
                            }
                        }
                    }
                }
                // When a product is on the row and quantity has no Tag yet, the result of
                // CardexQuick for the source depo and product over the call's fixed wide date
                // range is shown once in a message box. Any conversion failure, such as a missing
                // source PK, is swallowed and nothing is shown.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    try
                    {
                        if (grid1["quantity", grid1.CurrentCell.RowIndex].Tag != null)
                        {
                        }
                        else
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                double bts = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["depoSourcePK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);
                                MessageBox.Show("حداکثر تعداد مجاز :  " + bts.ToString(), "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(grid1["kalaPK", i].Value) == Convert.ToDouble(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                        {
                            if (grid1.CurrentCell.RowIndex != i)
                            {
                                MessageBox.Show("این کالا در خط شماره  " + (i + 1).ToString() + " تکرار شده است ");
                            }
                        }
                    }
                }

                // Destination depo cell, resolved with the same numeric-code or Tag lookup as the
                // source cell above and writing depoDestinationPK.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depoDestination")
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value == null)
                    {
                        wichFocus = "depodestination";
                        Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                        sr.ShowDialog();
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value.ToString() == string.Empty)
                        {
                            wichFocus = "depodestination";
                            Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                            sr.ShowDialog();
                        }
                        else
                        {
                            DataTable depo = new DataTable();
                            if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value.ToString()))
                            {
                                depo = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value?.ToString());
                                if (depo.Rows.Count > 0)
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value = depo.Rows[0]["code"].ToString() + " " + depo.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Tag = depo.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestinationPK"].Value = depo.Rows[0]["pk"].ToString();
                                }
                                else
                                {
                                    wichFocus = "depodestination";
                                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                                    sr.ShowDialog();
                                }
                            }
                            else
                            {
                                depo = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Tag?.ToString());
                                if (depo.Rows.Count < 1)
                                {
                                    wichFocus = "depodestination";
                                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                                    sr.ShowDialog();
                                }
                                else
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value = depo.Rows[0]["code"].ToString() + " " + depo.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Tag = depo.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestinationPK"].Value = depo.Rows[0]["pk"].ToString();
                                }
                            }
                        }
                    }
                }
                // Quantity text that is not a number is replaced by "0" in both Value and Tag
                // before formatting below; null or empty cells are left for the save check to
                // report.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "quantity")
                {
                    if (grid1["quantity", e.RowIndex].Value != null)
                        if (grid1["quantity", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["quantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                grid1["quantity", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["quantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "quantity")
                {
                    if (grid1["quantity", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        grid1["quantity", grid1.CurrentCell.RowIndex].Tag = grid1["quantity", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                    }
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "quantity")
                {
                    if (grid1["quantity", grid1.CurrentCell.RowIndex].Tag != null)
                    {
                        // Value is then redrawn from Tag through Public.Class1.money. Example: an
                        // entry "1,250" leaves Tag "1250" and Value money("1250").
                        grid1["quantity", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["quantity", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
            }
            // Outside the loadEnded guard: after leaving the destination or description cell,
            // depoPlace is filled from the cached prdPlaceText for the destination depo and
            // product. Missing or empty PKs make Convert.ToInt64 throw and the cell is left as it
            // was.
            try
            {
                Public.Class1 fun = new Public.Class1();
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depodestination" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "description")
                {
                    if (grid1["depoDestination", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (grid1["depoDestination", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            grid1["depoPlace", grid1.CurrentCell.RowIndex].Value = fun.GetProductPlaceInDepoText(Convert.ToInt64(grid1["depoDestinationPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), prdPlaceText).Trim();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs whenever the form regains focus, including right after every modal dialog this form
        /// opens closes, so it is where dialog results stored in the static fields are applied.
        /// Order: load a requested document, apply a pending product or depo selection to the
        /// current row, then refresh the place cache.
        /// </summary>
        private void AnbarToAnbar_Activated(object sender, EventArgs e)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            // A non-empty sanadNo switches the form to that document: it is shown, remembered in
            // firstSanadNo for the edit-save number check, cleared so it is used once, and loaded
            // by GetInfo.
            if (sanadNo != string.Empty)
            {
                nTextBox1.Text = sanadNo;
                firstSanadNo = Convert.ToInt64(sanadNo);
                sanadNo = string.Empty;
                GetInfo();
                calendar2.Focus();
            }
            if (wichFocus != null)
            {
                // Applied only when productCode is filled, so closing the search without a choice
                // leaves the row unchanged and wichFocus still set. Only code, name and wichFocus
                // are cleared afterward.
                if (wichFocus == "product")
                {
                    if (productCode != string.Empty)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productCode + " " + productName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPk;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = serial1;
                        grid1.Columns["product"].Selected = true;

                        productCode = string.Empty;
                        productName = string.Empty;
                        wichFocus = string.Empty;
                    }
                }
                if (wichFocus == "deposource")
                {
                    if (depoCode != string.Empty)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSource"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoSourcePK"].Value = depoPk;
                        grid1.Columns["depoSource"].Selected = true;

                        depoCode = string.Empty;
                        depoName = string.Empty;
                        wichFocus = string.Empty;
                    }
                }
                if (wichFocus == "depodestination")
                {
                    if (depoCode != string.Empty)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestination"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depoDestinationPK"].Value = depoPk;
                        grid1.Columns["depoDestination"].Selected = true;

                        depoCode = string.Empty;
                        depoName = string.Empty;
                        wichFocus = string.Empty;
                    }
                }
            }
            // Re-read on every activation so place text reflects changes made elsewhere before the
            // next depoPlace lookup.
            prdPlaceText = ma.PublicSelectThread("select * from ProductToPlaceText where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
        }
        /// <summary>
        /// Applies the user's saved column choice for source 'anbartoanbar': when rows exist, every
        /// column is hidden and only those whose colName matches a column name, ignoring case, are
        /// shown again. With no saved rows the designer visibility stays.
        /// </summary>
        private void SetVisibleCols()
        {
            DataTable tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from colsVisible where userPK = " + Public.PublicVars.userPK + " and source = 'anbartoanbar' and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (tbl.Rows.Count > 0)
            {
                for (int k = 0; k < grid1.Columns.Count; k++)
                {
                    grid1.Columns[k].Visible = false;
                }
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    for (int j = 0; j < grid1.Columns.Count; j++)
                    {
                        if (tbl.Rows[i]["colName"].ToString().ToLower() == grid1.Columns[j].Name.ToLower())
                        {
                            grid1.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
            tbl.Dispose();
        }
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Writes 1-based row numbers into the row headers; called after rows are added, removed or
        /// sorted so numbering always follows the current order. Failures on single rows are
        /// skipped and the rest continue.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                int i = 0;
                while (i < grid1.Rows.Count)
                {
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {
                    }
                    i++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies ExcelToFactorDT into the grid. Row i of the table is written to grid row i, so
        /// the grid is expected to start with only its empty entry row. Columns are matched by
        /// name: "code" is looked up in products, "depoSource" and "depoDestination" by depo name,
        /// "quantity" is copied as raw Tag plus money text. After filling, every visible cell is
        /// visited so CellValidated resolves each row as if typed.
        /// </summary>
        private void SetFactorFromExcel()
        {
            try
            {
                Public.DBManagement.MainAction md = new Public.DBManagement.MainAction();
                if (ExcelToFactorDT.Rows.Count > 0)
                {
                    DataTable depo = new DataTable();
                    // All depo rows are fetched once so each row's depo name can be matched in
                    // memory.
                    depo = md.PublicSelectThread("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                    progressBar1.Maximum = ExcelToFactorDT.Rows.Count;
                    progressBar1.Visible = true;
                    for (int i = 0; i < ExcelToFactorDT.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        this.grid1.Rows.Add();
                        for (int j = 0; j < ExcelToFactorDT.Columns.Count; j++)
                        {
                            if (ExcelToFactorDT.Columns[j].ColumnName == "code")
                            {
                                DataTable kala = new DataTable();
                                if (Public.Class1.IsNumber(ExcelToFactorDT.Rows[i][j].ToString()))
                                {
                                    // Non-numeric codes skip the query, leave kala empty and fall
                                    // into the not-found message below.
                                    kala = md.PublicSelectThread("select pk,code,name,serialNo from products where code =" + ExcelToFactorDT.Rows[i][j].ToString() + " and fpCode =" + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                                }
                                if (kala.Rows.Count == 0)
                                {
                                    MessageBox.Show("کالا با کد " + ExcelToFactorDT.Rows[i][j].ToString() + " یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                {
                                    grid1["product", i].Tag = ExcelToFactorDT.Rows[i][j].ToString();
                                    grid1["product", i].Value = ExcelToFactorDT.Rows[i][j].ToString() + "-" + kala.Rows[0]["name"].ToString();
                                    grid1["kalaPK", i].Value = kala.Rows[0]["pk"].ToString();
                                    grid1["serial", i].Value = kala.Rows[0]["serialNo"].ToString();
                                }
                            }
                            // Matching is by exact depo name. A name not in the table leaves pk 0
                            // and code 0, giving Value "0-" and Tag 0; the save check only tests
                            // Tag for null, so such rows pass it.
                            if (ExcelToFactorDT.Columns[j].ColumnName == "depoSource")
                            {
                                long dpk = 0;
                                long dc = 0;
                                string dn = string.Empty;
                                for (int jj = 0; jj < depo.Rows.Count; jj++)
                                {
                                    if (ExcelToFactorDT.Rows[i][j].ToString() == depo.Rows[jj]["name"].ToString())
                                    {
                                        dpk = Convert.ToInt64(depo.Rows[jj]["pk"]);
                                        dc = Convert.ToInt64(depo.Rows[jj]["code"]);
                                        dn = Convert.ToString(depo.Rows[jj]["name"]);
                                        break;
                                    }
                                }
                                grid1["depoSourcePK", i].Value = dpk;
                                grid1["depoSource", i].Tag = dc;
                                grid1["depoSource", i].Value = dc.ToString() + "-" + dn;
                            }
                            if (ExcelToFactorDT.Columns[j].ColumnName == "depoDestination")
                            {
                                long dpk = 0;
                                long dc = 0;
                                string dn = string.Empty;
                                for (int jj = 0; jj < depo.Rows.Count; jj++)
                                {
                                    if (ExcelToFactorDT.Rows[i][j].ToString() == depo.Rows[jj]["name"].ToString())
                                    {
                                        dpk = Convert.ToInt64(depo.Rows[jj]["pk"]);
                                        dc = Convert.ToInt64(depo.Rows[jj]["code"]);
                                        dn = Convert.ToString(depo.Rows[jj]["name"]);
                                        break;
                                    }
                                }
                                grid1["depoDestinationPK", i].Value = dpk;
                                grid1["depoDestination", i].Tag = dc;
                                grid1["depoDestination", i].Value = dc.ToString() + "-" + dn;
                            }
                            // The inner loop breaks on its first pass, so quantity is copied once
                            // per row, but only when the depo table has at least one row; with no
                            // depo rows the quantity stays blank.
                            if (ExcelToFactorDT.Columns[j].ColumnName == "quantity")
                            {
                                for (int jj = 0; jj < depo.Rows.Count; jj++)
                                {
                                    if (ExcelToFactorDT.Columns[j].ColumnName == "quantity")
                                    {
                                        grid1["quantity", i].Tag = ExcelToFactorDT.Rows[i][j].ToString();
                                        grid1["quantity", i].Value = Public.Class1.money(ExcelToFactorDT.Rows[i][j].ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Looks at the last filled row (Count - 2, before the entry row) and removes
                    // it when it has no usable kalaPK, null, empty or "0", which drops a blank
                    // trailing import row.
                    bool del = true;
                    if (grid1["kalaPK", grid1.Rows.Count - 2].Value != null)
                    {
                        if (grid1["kalaPK", grid1.Rows.Count - 2].Value.ToString() != string.Empty)
                        {
                            if (grid1["kalaPK", grid1.Rows.Count - 2].Value.ToString() != "0")
                            {
                                del = false;
                            }
                        }
                    }
                    if (del)
                    {
                        grid1.Rows.RemoveAt(grid1.Rows.Count - 2);
                    }
                    progressBar1.Maximum = grid1.Rows.Count;
                    // Setting CurrentCell to each visible cell in turn makes the grid validate the
                    // cell it leaves, which runs CellValidated and so the lookups, duplicate check
                    // and quantity formatting for every imported row.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        progressBar1.Value = i;
                        for (int j = 0; j < grid1.Columns.Count; j++)
                        {
                            if (grid1.Columns[j].Visible == true)
                            {
                                grid1.CurrentCell = grid1[j, i];
                            }
                        }
                    }
                }
                progressBar1.Visible = false;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// Swaps the selected row with the one above it by taking the upper row out and reinserting
        /// it at the selected index. Example: selection on row 3; row 2 is removed, which moves the
        /// selected row to 2, then reinserted at 3, and row 2 is selected. Nothing happens on row
        /// 0.
        /// </summary>
        private void moveUp()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int rowCount = grid1.Rows.Count;
                    int selectedRowIndex = grid1.SelectedCells[0].OwningRow.Index;
                    if (selectedRowIndex == 0)
                        return;
                    DataGridViewRowCollection rows = grid1.Rows;
                    DataGridViewRow rowToMove = rows[selectedRowIndex - 1];
                    rows.Remove(rowToMove);
                    // A row must not be frozen when inserted among rows that are not frozen, so
                    // the flag is cleared before the insert.
                    rowToMove.Frozen = false;
                    rows.Insert(selectedRowIndex, rowToMove);
                    grid1.ClearSelection();
                    grid1.Rows[selectedRowIndex - 1].Selected = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Swaps the selected row with the one below: the lower row is taken out and reinserted at
        /// the selected index, pushing the selected row to index + 1, which is then selected. Row
        /// Count - 2 is the last filled row before the entry row, so the move stops there.
        /// </summary>
        private void moveDown()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int rowCount = grid1.Rows.Count;
                    int selectedRowIndex = grid1.SelectedCells[0].OwningRow.Index;
                    if (selectedRowIndex == rowCount - 2)
                        return;
                    DataGridViewRowCollection rows = grid1.Rows;
                    DataGridViewRow rowToMove = rows[selectedRowIndex + 1];
                    rows.Remove(rowToMove);
                    rowToMove.Frozen = false;
                    rows.Insert(selectedRowIndex, rowToMove);
                    grid1.ClearSelection();
                    grid1.Rows[selectedRowIndex + 1].Selected = true;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Sets up the form in a fixed order: grid style, title with fiscal period and user name,
        /// shenavar button visibility, saved window size, column visibility, then a New click that
        /// clears everything and fetches the next free number. loadEnded is set last so none of
        /// this triggers the CellValidated lookups.
        /// </summary>
        private void AnbarToAnbar_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();

            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Without hasLock the shenavar button and its separator are shown; with it they are
            // hidden when DetermineLockLevel(2) returns false and otherwise keep their designer
            // state.
            if (Public.PublicVars.hasLock == false)
            {
                toolStripButton11.Visible = true;
                toolStripButton30.Visible = true;
            }
            else
            {
                if (Public.Class1.DetermineLockLevel(2) == false)
                {
                    toolStripButton11.Visible = false;
                    toolStripButton30.Visible = false;
                }
            }
            cls.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
            nTextBox1.Focus();

            SetVisibleCols();
            toolStripButton1.PerformClick();
            nTextBox1.Focus();
            nTextBox1.Select();
            loadEnded = true;
        }
        /// <summary>
        /// Enter moves focus from number to date, date to description, description to grid;
        /// together with the grid's own Enter handling this gives a keyboard-only path through the
        /// header.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }
        /// <summary>
        /// Entering the number box ends grid navigation mode, so arrows and Enter behave normally
        /// here; the yellow background is removed again on Leave.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            focusToGrid = false;
            nTextBox1.Select();
            nTextBox1.Focus();
            nTextBox1.BackColor = Color.Yellow;
        }
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }
        /// <summary>
        /// Resets the form for a new document: shenavar rows, pending row deletions and description
        /// are cleared, save and delete are re-enabled and status becomes "new". buttonX2 then
        /// fills the next free number and empties the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            shenavarTbl.Rows.Clear();
            deletedRowsPK.Clear();
            textBox1.Text = string.Empty;
            toolStripButton2.Enabled = true;
            toolStripButton3.Enabled = true;
            status = "new";
            buttonX2.PerformClick();
        }
        /// <summary>
        /// Saves the current document. After SetShenavarElements, it requires a date inside the
        /// fiscal period and checks each row except the last. In "new" mode it picks the number,
        /// derives a time of day and inserts every row; in "edit" mode it reconciles stored rows.
        /// Both paths log to UsersHistory, call SodooreAsnad per row, show a message, reset to a
        /// new document and call GetInfo. Any exception is shown in a message box.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt first so the shenavar text written into each row includes every depo
                // currently in the grid.
                SetShenavarElements();
                if (calendar2.GetDate() == string.Empty)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    calendar2.Focus();
                    calendar2.Select();
                }
                else
                {
                    if (Public.Class1.IsDateInFPRange(calendar2.GetDate(), Public.PublicVars.fpCode))
                    {
                        // Only an absent row collection is caught here; a grid holding just its
                        // empty entry row passes and the row loop below saves nothing.
                        if (grid1.Rows.Count < 1)
                        {
                            MessageBox.Show("کاربر گرامی ، هیچ انتقال بین انباری صورت نگرفته ", "توجه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            grid1.Focus();
                        }
                        else
                        {
                            // Rows are checked in order and the first gap stops the save with a
                            // message naming the 1-based line: source depo, then destination depo,
                            // then product, then quantity, each judged by its Tag being null.
                            for (int k = 0; k < grid1.Rows.Count - 1; k++)
                            {
                                if (grid1["depoSource", k].Tag == null)
                                {
                                    MessageBox.Show("انبار مبدا در خط " + (k + 1).ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    grid1.Focus();
                                    return;
                                }
                                if (grid1["depoDestination", k].Tag == null)
                                {
                                    MessageBox.Show("انبار مقصد در خط " + (k + 1).ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    grid1.Focus();
                                    return;
                                }
                                if (grid1["product", k].Tag == null)
                                {
                                    MessageBox.Show("کالا در خط " + (k + 1).ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    grid1.Focus();
                                    return;
                                }
                                if (grid1["quantity", k].Tag == null)
                                {
                                    MessageBox.Show("تعداد در خط " + (k + 1).ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    grid1.Focus();
                                    return;
                                }
                            }
                            string lastNumber = string.Empty;
                            // New document number: an empty box takes maxNumber; a typed number
                            // already used for this fpCode asks whether to take a fresh maxNumber
                            // (Yes) or cancel (No); an unused typed number is kept.
                            if (status == "new")
                            {
                                if (Public.Class1.HasAccessIUD("anbartoanbarnew"))
                                {
                                    DataTable hasNo = new DataTable();
                                    if (nTextBox1.Text == string.Empty)
                                    {
                                        Public.Class1 cls = new Public.Class1();
                                        lastNumber = cls.maxNumber("sanadNo", "anbarToAnbar", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                        nTextBox1.Text = lastNumber;
                                    }
                                    else
                                    {
                                        hasNo = Public.DBManagement.MainAction.PublicSelect("select pk from anbartoanbar where sanadNo = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (hasNo.Rows.Count > 0)
                                        {
                                            if (MessageBox.Show("این شماره سند قبلا استفاده شده. آیا مایلید با شماره جدید ثبت شود و یا اینکه عملیات لغو شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                            {
                                                Public.Class1 cls = new Public.Class1();
                                                lastNumber = cls.maxNumber("sanadNo", "anbarToAnbar", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                                nTextBox1.Text = lastNumber;
                                            }
                                            else
                                            {
                                                MessageBox.Show("عملیات لغو شد.", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            lastNumber = nTextBox1.SimpleText;
                                        }
                                    }
                                    // Finds the latest stored time on the chosen day so the new
                                    // rows sort after it. No rows, a null or an empty maximum
                                    // gives "00:00:01"; otherwise one minute is added and each
                                    // part zero-padded. Example: latest 10:05:30 becomes
                                    // "10:06:30"; a result of 9:5:7 becomes "09:05:07".
                                    DataTable dlx = new DataTable();
                                    dlx = Public.DBManagement.MainAction.PublicSelect("select max(date) as maxDate from anbartoanbar where date >= '" + calendar2.GetDate() + " 00:00:00' and date <='" + calendar2.GetDate() + " 23:59:59' and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (dlx.Rows[0]["maxDate"] == DBNull.Value)
                                    {
                                        calendar2.Tag = "00:00:01";
                                    }
                                    else
                                    {
                                        if (dlx.Rows[0]["maxDate"].ToString() == string.Empty)
                                        {
                                            calendar2.Tag = "00:00:01";
                                        }
                                        else
                                        {
                                            DateTime dx = Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(dlx.Rows[0]["maxDate"].ToString())).AddMinutes(1);
                                            string hx = dx.Hour.ToString();
                                            string mx = dx.Minute.ToString();
                                            string sx = dx.Second.ToString();
                                            if (hx.Length == 1)
                                            {
                                                hx = "0" + hx;
                                            }
                                            if (mx.Length == 1)
                                            {
                                                mx = "0" + mx;
                                            }
                                            if (sx.Length == 1)
                                            {
                                                sx = "0" + sx;
                                            }
                                            calendar2.Tag = hx + ":" + mx + ":" + sx;
                                        }
                                    }

                                    // One history entry is written for the whole document before
                                    // its rows are inserted.
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد انتقال بین انبارهای شماره " + lastNumber + " به تاریخ : " + calendar2.GetDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "anbartoanbarnew";
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                    // One insert per row, skipping the entry row, with radif set
                                    // to the 1-based line position so GetInfo can restore order.
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        // A one-row table with the product and source depo pk is
                                        // the input BTSCalc takes; the averagePrice of its last
                                        // result row is the unit price.
                                        DataTable ent1 = new DataTable();
                                        ent1.Columns.Add("productPK", typeof(long));
                                        ent1.Columns.Add("depoPK", typeof(long));
                                        ent1.Columns.Add("btsType", typeof(string));
                                        DataRow lnt = ent1.NewRow();
                                        lnt["productPK"] = Convert.ToInt64(grid1["kalaPK", i].Value);
                                        lnt["depoPK"] = Convert.ToInt64(grid1["depoSourcePK", i].Value);
                                        lnt["btsType"] = string.Empty;
                                        ent1.Rows.Add(lnt);

                                        Reports.BTS.BTS bt2 = new Reports.BTS.BTS();
                                        DataTable dv = bt2.BTSCalc(ent1, "1300/01/01", calendar2.GetDate(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                                        double cntnt = 0;
                                        // totalPrice is unit price times quantity Tag. Example:
                                        // averagePrice 20 and quantity 5 give 100. An empty result
                                        // or bad quantity throws and the price falls back to 0.
                                        try
                                        {
                                            cntnt = Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]) * Convert.ToDouble(grid1["quantity", i].Tag);
                                        }
                                        catch
                                        {
                                            cntnt = 0;
                                        }
                                        Public.DBManagement.MainDB.AnbarToAnbar.Reset();
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_date = calendar2.GetDate() + " " + calendar2.Tag?.ToString();
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_depoDestination = Convert.ToInt64(grid1["depoDestinationPK", i].Value);
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_depoSource = Convert.ToInt64(grid1["depoSourcePK", i].Value);
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_quantity = Convert.ToDouble(grid1["quantity", i].Tag);
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_sanadNo = Convert.ToInt64(lastNumber);
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_time = calendar2.Tag.ToString();
                                        // Empty descriptions are written back into the grid as ""
                                        // so the ToString below cannot fail on null.
                                        if (grid1["description", i].Value == null)
                                        {
                                            grid1["description", i].Value = "";
                                        }
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_rowDescription = grid1["description", i].Value.ToString();
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_totalDescription = textBox1.Text.Trim();
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_shenavar = Public.Class1.MakeShenavarToString(shenavarTbl);
                                        if (dv.Rows.Count == 0)
                                        {
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = 0;
                                        }
                                        else
                                        {
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]);
                                        }
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_totalPrice = cntnt;
                                        Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_radif = i + 1;
                                        Public.DBManagement.MainDB.AnbarToAnbar.Insert(Public.PublicVars.publicConString);
                                        Public.Class1 cls2 = new Public.Class1();
                                        // maxNumber("pk") minus 1 is taken as the pk of the row
                                        // just inserted, and that pk is handed to
                                        // SodooreAsnad.AnbarToAnbar together with the shenavar
                                        // table.
                                        Public.SodooreAsnad.AnbarToAnbar((cls2.maxNumber("pk", "anbarToAnbar", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1).ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            // Edit mode: check the number, remove SodooreAsnad entries for every
                            // stored row of this number, delete rows removed in the grid, log,
                            // then insert grid rows without pk and update those with pk. Afterward
                            // radif is rewritten for all and SodooreAsnad is called again for
                            // every stored row of the number.
                            if (status == "edit")
                            {
                                if (Public.Class1.HasAccessIUD("anbartoanbarEdit"))
                                {
                                    // An emptied number box falls back to the loaded number; a
                                    // changed number that already exists either reverts to the
                                    // loaded number (Yes) or cancels the save (No).
                                    if (nTextBox1.Text == string.Empty)
                                    {
                                        nTextBox1.Text = firstSanadNo.ToString();
                                    }
                                    else
                                    {
                                        DataTable hasNo = new DataTable();
                                        if (nTextBox1.Text != firstSanadNo.ToString())
                                        {
                                            hasNo = Public.DBManagement.MainAction.PublicSelect("select pk from anbartoanbar where sanadno = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            if (hasNo.Rows.Count > 0)
                                            {
                                                if (MessageBox.Show("این شماره سند قبلا استفاده شده. آیا با شماره قبلی ثبت شود و یا اینکه عملیات لغو شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                                {
                                                    nTextBox1.Text = firstSanadNo.ToString();
                                                }
                                                else
                                                {
                                                    MessageBox.Show("عملیات لغو شد.", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    return;
                                                }
                                            }
                                        }
                                        hasNo.Dispose();
                                    }
                                    DataTable sfg = new DataTable();
                                    sfg = Public.DBManagement.MainAction.PublicSelect("select* from anbartoanbar where sanadNo = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (sfg.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        // Entries are removed by row pk with the type value 42
                                        // before the rows change, and rebuilt at the end from the
                                        // final rows.
                                        for (int u = 0; u < sfg.Rows.Count; u++)
                                        {
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(sfg.Rows[u]["pk"]), 42, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.Delete(Convert.ToInt64(sfg.Rows[u]["pk"]), 42, Public.PublicVars.fpCode);
                                        }
                                    }
                                    // Rows the user removed with the delete-row button are deleted
                                    // here by pk, and the list is emptied so they are not deleted
                                    // twice.
                                    if (deletedRowsPK.Count > 0)
                                    {
                                        for (int gg = 0; gg < deletedRowsPK.Count; gg++)
                                        {
                                            Public.DBManagement.MainAction.PublicIUD("delete from anbarToanbar where pk = " + deletedRowsPK[gg]?.ToString() + " and fpcode = " + Public.PublicVars.fpCode.ToString());
                                        }
                                        deletedRowsPK.Clear();
                                    }
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش انتقال بین انبارهای شماره " + nTextBox1.SimpleText + " به تاریخ : " + calendar2.GetDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "anbartoanbaredit";
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        // A row without pk was added during this edit: it is
                                        // inserted using the document's existing time from
                                        // calendar2.Tag, and its new pk is written into the grid
                                        // so the radif update below can address it.
                                        if (grid1["pk", i].Value == null)
                                        {
                                            DataTable ent1 = new DataTable();
                                            ent1.Columns.Add("productPK", typeof(long));
                                            ent1.Columns.Add("depoPK", typeof(long));
                                            ent1.Columns.Add("btsType", typeof(string));
                                            DataRow lnt = ent1.NewRow();
                                            lnt["productPK"] = Convert.ToInt64(grid1["kalaPK", i].Value);
                                            lnt["depoPK"] = Convert.ToInt64(grid1["depoSourcePK", i].Value);
                                            lnt["btsType"] = string.Empty;
                                            ent1.Rows.Add(lnt);

                                            Reports.BTS.BTS bt2 = new Reports.BTS.BTS();
                                            DataTable dv = bt2.BTSCalc(ent1, "1300/01/01", calendar2.GetDate(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                                            double cntnt = 0;
                                            try
                                            {
                                                cntnt = Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]) * Convert.ToDouble(grid1["quantity", i].Tag);
                                            }
                                            catch
                                            {
                                                cntnt = 0;
                                            }
                                            Public.DBManagement.MainDB.AnbarToAnbar.Reset();
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_date = calendar2.GetDate() + " " + calendar2.Tag.ToString();
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_depoDestination = Convert.ToInt64(grid1["depoDestinationPK", i].Value);
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_depoSource = Convert.ToInt64(grid1["depoSourcePK", i].Value);
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_fpCode = Public.PublicVars.fpCode;
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_quantity = Convert.ToDouble(grid1["quantity", i].Tag);
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_sanadNo = Convert.ToInt64(nTextBox1.SimpleText);
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_time = calendar2.Tag.ToString();
                                            if (grid1["description", i].Value == null)
                                            {
                                                grid1["description", i].Value = "";
                                            }
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_rowDescription = grid1["description", i].Value.ToString();
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_totalDescription = textBox1.Text.Trim();
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_shenavar = Public.Class1.MakeShenavarToString(shenavarTbl);
                                            if (dv.Rows.Count == 0)
                                            {
                                                Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = 0;
                                            }
                                            else
                                            {
                                                Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]);
                                            }
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_totalPrice = cntnt;
                                            Public.DBManagement.MainDB.AnbarToAnbar.AnbarToAnbar_radif = i + 1;
                                            Public.DBManagement.MainDB.AnbarToAnbar.Insert(Public.PublicVars.publicConString);
                                            Public.Class1 cls2 = new Public.Class1();
                                            long pkLast = cls2.maxNumber("pk", "anbarToAnbar", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                                            grid1["pk", i].Value = pkLast;
                                        }
                                        else
                                        {
                                            DataTable ent1 = new DataTable();
                                            ent1.Columns.Add("productPK", typeof(long));
                                            ent1.Columns.Add("depoPK", typeof(long));
                                            ent1.Columns.Add("btsType", typeof(string));
                                            DataRow lnt = ent1.NewRow();
                                            lnt["productPK"] = Convert.ToInt64(grid1["kalaPK", i].Value);
                                            lnt["depoPK"] = Convert.ToInt64(grid1["depoSourcePK", i].Value);
                                            lnt["btsType"] = string.Empty;
                                            ent1.Rows.Add(lnt);

                                            Reports.BTS.BTS bt2 = new Reports.BTS.BTS();
                                            DataTable dv = bt2.BTSCalc(ent1, "1300/01/01", calendar2.GetDate(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                                            double cntnt = 0;
                                            try
                                            {
                                                cntnt = Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]) * Convert.ToDouble(grid1["quantity", i].Tag);
                                            }
                                            catch
                                            {
                                                cntnt = 0;
                                            }
                                            if (grid1["description", i].Value == null)
                                            {
                                                grid1["description", i].Value = "";
                                            }
                                            Public.DBManagement.MainAction.PublicIUD("update anbartoanbar set depoDestination = " + Convert.ToInt64(grid1["depoDestinationPK", i].Value).ToString() + ",depoSource = " + Convert.ToInt64(grid1["depoSourcePK", i].Value).ToString() + ",productPK = " + Convert.ToInt64(grid1["kalaPK", i].Value).ToString() + ",rowDescription = '" + grid1["description", i].Value.ToString().Replace("'", "''") + "',uniqPrice = " + Convert.ToDouble(dv.Rows[dv.Rows.Count - 1]["averagePrice"]).ToString() + ",totalDescription = '" + textBox1.Text.Trim().Replace("'", "''") + "',sanadNo = " + nTextBox1.SimpleText + ",totalPrice = " + cntnt.ToString() + ",shenavar = '" + Public.Class1.MakeShenavarToString(shenavarTbl) + "',quantity = " + Convert.ToDouble(grid1["quantity", i].Tag).ToString() + " where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + grid1["pk", i].Value?.ToString());
                                        }
                                        // radif is rewritten for every row, inserted or updated,
                                        // so the stored order matches the grid after moves and
                                        // deletions.
                                        Public.DBManagement.MainAction.PublicIUD("update anbartoanbar set radif = " + (i + 1).ToString() + " where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + grid1["pk", i].Value?.ToString());
                                    }
                                    // Stored rows are queried again so SodooreAsnad.AnbarToAnbar
                                    // runs for the final set of rows under this number.
                                    sfg = Public.DBManagement.MainAction.PublicSelect("select * from anbartoanbar where sanadNo = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (sfg.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        for (int ty = 0; ty < sfg.Rows.Count; ty++)
                                        {
                                            Public.SodooreAsnad.AnbarToAnbar(sfg.Rows[ty]["pk"].ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            // After the success message the New click clears the form and sets the
                            // next free number, so the GetInfo call that follows looks up that
                            // fresh number.
                            if (status == "new")
                            {
                                MessageBox.Show("سند انتقال بین انبارها با شماره " + lastNumber + " ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                toolStripButton1.PerformClick();
                            }
                            if (status == "edit")
                            {
                                MessageBox.Show("سند انتقال بین انبارها با شماره " + nTextBox1.SimpleText + " ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                toolStripButton1.PerformClick();
                            }
                            GetInfo();
                        }
                    }
                }
            }
            catch (Exception esss)
            {
                MessageBox.Show(esss.Message);
            }
        }
        /// <summary>
        /// Loads the document whose number is in nTextBox1. With no rows the form is reset to an
        /// empty "new" document; otherwise shenavar, description, date, time and every row are
        /// restored and status becomes "edit". Either way save and delete are then re-enabled, or
        /// disabled when PrevDateUsers has rows for the fpCode and UsrtCanModifyPreviousDate
        /// refuses the current date for this user.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                DataTable depo = new DataTable();
                depo = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (nTextBox1.Text != string.Empty)
                {
                    DataTable dt = new DataTable();
                    // Rows are joined to products for code, name and serialNo and read in radif
                    // order, so the grid shows lines in their saved sequence.
                    dt = Public.DBManagement.MainAction.PublicSelect("select anbarToanbar.totalDescription,anbarToanbar.rowDescription,anbarToanbar.depoSource,anbarToanbar.depoDestination,anbarToanbar.date,anbarToanbar.shenavar,anbarToanbar.pk,anbarToanbar.quantity,anbarToanbar.productPK,products.code,products.name,products.serialNo from anbarToanbar inner join products on anbarToanbar.productPK = products.pk where anbarToanbar.fpCode = " + Public.PublicVars.fpCode.ToString() + " and anbarToanbar.sanadNo = " + nTextBox1.SimpleText + " order by radif");
                    if (dt.Rows.Count < 1)
                    {
                        shenavarTbl.Rows.Clear();
                        deletedRowsPK.Clear();
                        grid1.Rows.Clear();
                        status = "new";
                        textBox1.Text = string.Empty;
                    }
                    else
                    {
                        shenavarTbl.Rows.Clear();
                        // Stored shenavar text is parsed only when it is neither empty nor "0";
                        // otherwise the cleared table stays empty.
                        if (dt.Rows[0]["shenavar"].ToString() != string.Empty)
                        {
                            if (dt.Rows[0]["shenavar"].ToString() != "0")
                            {
                                shenavarTbl = Public.Class1.MakeStringToShenavar(dt.Rows[0]["shenavar"].ToString());
                            }
                        }
                        deletedRowsPK.Clear();
                        textBox1.Text = dt.Rows[0]["totalDescription"].ToString();
                        // The stored date text is split at position 10: the first ten characters
                        // go to the calendar and the trimmed remainder to its Tag. Example:
                        // "yyyy/mm/dd hh:mm:ss" gives date "yyyy/mm/dd" and time "hh:mm:ss", which
                        // edit-save reuses for inserted rows.
                        calendar2.SetDate(dt.Rows[0]["date"].ToString().Substring(0, 10));
                        calendar2.Tag = dt.Rows[0]["date"].ToString().Substring(10, dt.Rows[0]["date"].ToString().Length - 10).Trim();

                        grid1.Rows.Clear();
                        status = "edit";
                        // All rows are created first, then filled by index, so RowsAdded fires
                        // once for the whole block.
                        grid1.Rows.Add(dt.Rows.Count);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            grid1["pk", i].Value = dt.Rows[i]["pk"];
                            // Depo code and name are resolved from the depo table in memory; a pk
                            // with no match leaves the display cell empty while the hidden PK
                            // column is still set.
                            for (int j = 0; j < depo.Rows.Count; j++)
                            {
                                if (depo.Rows[j]["pk"].ToString() == dt.Rows[i]["depoSource"].ToString())
                                {
                                    grid1["depoSource", i].Tag = depo.Rows[j]["code"].ToString();
                                    grid1["depoSource", i].Value = depo.Rows[j]["code"].ToString() + " " + depo.Rows[j]["name"].ToString();
                                    break;
                                }
                            }
                            grid1["depoSourcePK", i].Value = dt.Rows[i]["depoSource"].ToString();
                            grid1["description", i].Value = dt.Rows[i]["rowDescription"].ToString();
                            for (int j = 0; j < depo.Rows.Count; j++)
                            {
                                if (depo.Rows[j]["pk"].ToString() == dt.Rows[i]["depoDestination"].ToString())
                                {
                                    grid1["depoDestination", i].Tag = depo.Rows[j]["code"].ToString();
                                    grid1["depoDestination", i].Value = depo.Rows[j]["code"].ToString() + " " + depo.Rows[j]["name"].ToString();
                                }
                            }
                            grid1["depoDestinationPK", i].Value = dt.Rows[i]["depoDestination"].ToString();
                            grid1["product", i].Tag = dt.Rows[i]["code"].ToString();
                            grid1["product", i].Value = dt.Rows[i]["code"].ToString() + " " + dt.Rows[i]["name"].ToString();
                            grid1["kalaPK", i].Value = dt.Rows[i]["productpk"].ToString();
                            grid1["serial", i].Value = dt.Rows[i]["serialNo"].ToString();
                            // Quantity keeps the raw stored number in Tag and the money-formatted
                            // text in Value, the same split CellValidated maintains.
                            grid1["quantity", i].Tag = dt.Rows[i]["quantity"].ToString();
                            grid1["quantity", i].Value = Public.Class1.money(dt.Rows[i]["quantity"].ToString());
                            try
                            {
                                Public.Class1 fun = new Public.Class1();
                                if (grid1["depoDestination", i].Value != null)
                                {
                                    if (grid1["depoDestination", i].Value.ToString() != "0")
                                    {
                                        grid1["depoPlace", i].Value = fun.GetProductPlaceInDepoText(Convert.ToInt64(grid1["depoDestinationPK", i].Value), Convert.ToInt64(grid1["kalaPK", i].Value), prdPlaceText).Trim();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                try
                {
                    toolStripButton2.Enabled = true;
                    toolStripButton3.Enabled = true;
                    // The date permission check runs only when a date is set; failures inside it
                    // are swallowed and the buttons stay enabled.
                    if (calendar2.GetDate() != string.Empty)
                    {
                        DataTable dt = new DataTable();
                        dt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dt.Rows.Count == 0)
                        {
                            toolStripButton2.Enabled = true;
                            toolStripButton3.Enabled = true;
                        }
                        else
                        {
                            if (Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)) == false)
                            {
                                toolStripButton2.Enabled = false;
                                toolStripButton3.Enabled = false;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception ess)
            {
                MessageBox.Show(ess.Message);
            }
        }
        /// <summary>
        /// Puts the next free document number from maxNumber into the number box, empties the grid
        /// and returns focus to the number box; status is not changed here.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {

            Public.Class1 cls = new Public.Class1();
            nTextBox1.Text = cls.maxNumber("sanadNo", "anbarToanbar", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            grid1.Rows.Clear();
            nTextBox1.Focus();
        }
        /// <summary>
        /// Form-level shortcuts, active because KeyPreview is on: the main form's hot-key handler
        /// sees every key first, then Escape asks before closing, Ctrl+D deletes, Insert starts a
        /// new document, F2 saves, Ctrl+P and Ctrl+E click print and export, and F5 opens the
        /// document list only when the grid is not in navigation mode.
        /// </summary>
        private void AnbarToAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید خارج شوید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton2.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                toolStripButton14.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                toolStripButton7.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                if (focusToGrid == false)
                {
                    buttonX1.PerformClick();
                }
            }
        }

        /// <summary>
        /// F5 in the grid opens the search dialog for the current column and sets wichFocus so
        /// Activated knows where the choice goes. For the destination column the row's kalaPK is
        /// passed instead of 0; a null kalaPK converts to 0.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    wichFocus = "product";
                    List<int> sr1 = new List<int>();
                    sr1.Add(1);
                    Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1);
                    sr.ShowDialog();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "deposource")
                {
                    wichFocus = "deposource";
                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", 0);
                    sr.ShowDialog();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depodestination")
                {
                    wichFocus = "depodestination";
                    Public.DepoSearch1 sr = new Public.DepoSearch1("AnbarToAnbar", Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                    sr.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Opens the document list; nothing is read after it closes, a chosen document is picked up
        /// by Activated through the static sanadNo.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            AnbarToAnbarAsnadList lst = new AnbarToAnbarAsnadList("AnbarToAnbar");
            lst.ShowDialog();
        }
        /// <summary>
        /// Deletes the document with the number in the box after an access check and confirmation.
        /// When rows exist, one history entry is logged and SodooreAsnad entries are removed for
        /// each row with type value 42. The delete statement for the number then runs whether or
        /// not rows were found, and the form is emptied without changing status.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccessIUD("anbartoanbarDel"))
                {
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید سند به شماره " + nTextBox1.Text.Trim() + " را حذف نمائید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DataTable don = new DataTable();
                        don = Public.DBManagement.MainAction.PublicSelect("select * from anbartoanbar where sanadNo = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (don.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            Public.DBManagement.MainDB.UsersHistory.Reset();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حدف سند انتقال بین انبارهای شماره " + nTextBox1.SimpleText;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "anbartoanbardelete";
                            Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                            for (int u = 0; u < don.Rows.Count; u++)
                            {
                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(don.Rows[u]["pk"]), 42, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Delete(Convert.ToInt64(don.Rows[u]["pk"]), 42, Public.PublicVars.fpCode);
                            }
                        }
                        Public.DBManagement.MainAction.PublicIUD("delete from anbarToAnbar where sanadNo = " + nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        nTextBox1.Text = string.Empty;
                        grid1.Rows.Clear();
                    }
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ess)
            {
                MessageBox.Show(ess.Message);
            }
        }
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
        }
        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hands the grid as it is displayed, including hidden-state columns as the helper treats
        /// them, to Public.Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }
        /// <summary>
        /// Removes the current grid row after confirmation. A stored row's pk goes into
        /// deletedRowsPK so the next edit-save deletes it; an unsaved row just leaves the grid.
        /// Removing the entry row throws and the empty catch ignores it.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        }
                    }
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Renumbers row headers after any removal so numbering has no gaps.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            rowDeleted = true;
            SetRowNo();
        }
        /// <summary>
        /// The grid reuses one editing TextBox for many cells, so handlers are removed before being
        /// added again; without the removal each edit would attach another copy and the search
        /// dialog would open several times per key.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tbQuantity = e.Control as TextBox;
            if (tbQuantity != null)
            {
                tbQuantity.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                tbQuantity.KeyUp -= new KeyEventHandler(txt_KeyUp);
                tbQuantity.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                tbQuantity.KeyUp += new KeyEventHandler(txt_KeyUp);
            }
        }
        /// <summary>
        /// Typing any key except Backspace in a product cell clears the cell, opens ProductSearch1
        /// with that character as its starting text and suppresses the key. The queued Enter then
        /// finishes the edit, and the chosen product is applied by Activated.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    if (e.KeyChar != (char)Keys.Back)
                    {
                        grid1["product", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["product", grid1.CurrentCell.RowIndex].Value = null;
                        wichFocus = "product";
                        List<int> sr1 = new List<int>();
                        sr1.Add(1);
                        Public.ProductSearch1 sr = new Public.ProductSearch1("AnbarToAnbar", sr1, e.KeyChar.ToString());
                        sr.ShowDialog();
                        e.Handled = true;
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
            catch
            {
            }
        }
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// When PrevDateUsers has rows for the fpCode and UsrtCanModifyPreviousDate refuses the
        /// chosen date for this user, the date is cleared on leaving the calendar, which makes the
        /// next save stop at its empty-date check.
        /// </summary>
        private void calendar2_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count == 0)
            {
                calendar2.Enabled = true;
            }
            else
            {
                if (Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)) == false)
                {
                    calendar2.ClearDate();
                }
            }
        }

        private void a4ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void a5ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A4 print: builds a DataTable from every grid row except the entry row, using the display
        /// text of depo and product cells and the numeric quantity Tag, then loads a report
        /// template and shows it. A customised template stored in PrintCustomize for this form and
        /// pattern is written to the temp folder and used; otherwise the bundled file is loaded.
        /// Errors, such as a null description, are shown in a message box.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to the search box takes it off the grid, so an edit in progress is
                // committed before cell values are read.
                toolStripButton10.Focus();
                DataTable dt = new DataTable();
                dt.Columns.Add("depoSource", typeof(string));
                dt.Columns.Add("depoDestination", typeof(string));
                dt.Columns.Add("product", typeof(string));
                dt.Columns.Add("serial", typeof(string));
                dt.Columns.Add("rowDescription", typeof(string));
                dt.Columns.Add("quantity", typeof(double));
                dt.Columns.Add("depoPlaceDestination", typeof(string));
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["rowDescription"] = grid1["description", i].Value.ToString();
                    if (grid1["depoPlace", i].Value == null)
                    {
                        grid1["depoPlace", i].Value = "";
                    }
                    dr["depoPlaceDestination"] = grid1["depoPlace", i].Value.ToString();
                    dr["depoSource"] = grid1["depoSource", i].Value.ToString();
                    dr["depoDestination"] = grid1["depoDestination", i].Value.ToString();
                    dr["product"] = grid1["product", i].Value.ToString();
                    dr["quantity"] = Convert.ToDouble(grid1["quantity", i].Tag);
                    // An empty serial is printed as a single space rather than an empty string.
                    if (grid1["serial", i].Value.ToString() == string.Empty)
                    {
                        dr["serial"] = " ";
                    }
                    else
                    {
                        dr["serial"] = grid1["serial", i].Value;
                    }
                    dt.Rows.Add(dr);
                }
                Stimulsoft.Report.StiReport rp = new Stimulsoft.Report.StiReport();
                rp.RegData(dt);

                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = rp;
                DataTable report = new DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                report = ma.PublicSelectThread("select * from PrintCustomize where sourceForm = 'anbartoanbar' and sourcePattern = 'anbartoanbar' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                if (report.Rows.Count > 0)
                {
                    Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", report.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])report.Rows[0]["reportFile"]);
                    rp.Load(Application.StartupPath + "\\temp\\" + report.Rows[0]["sourcePattern"].ToString() + ".mrt");
                }
                else
                {
                    rp.Load(Application.StartupPath + "\\print\\SelleTra\\anbartoanbar.mrt");
                }
                // Report variables are assigned after Compile, so the compiled report receives the
                // document date, number and description.
                rp.Compile();
                rp["date"] = calendar2.GetDate();
                rp["sanadNo"] = nTextBox1.Text.Trim();
                rp["totalDescription"] = textBox1.Text.Trim();
                viewer.Report.Show(this);
            }
            catch (Exception ess)
            {
                MessageBox.Show(ess.Message);
            }
        }

        /// <summary>
        /// A5 variant of the print handler: same columns and variables, but the customised pattern
        /// "anbartoanbar-a5" and the bundled A5 template file.
        /// </summary>
        private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripButton10.Focus();
                DataTable dt = new DataTable();
                dt.Columns.Add("rowDescription", typeof(string));
                dt.Columns.Add("depoSource", typeof(string));
                dt.Columns.Add("depoDestination", typeof(string));
                dt.Columns.Add("product", typeof(string));
                dt.Columns.Add("serial", typeof(string));
                dt.Columns.Add("quantity", typeof(double));
                dt.Columns.Add("depoPlaceDestination", typeof(string));
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["rowDescription"] = grid1["description", i].Value.ToString();
                    if (grid1["depoPlace", i].Value == null)
                    {
                        grid1["depoPlace", i].Value = "";
                    }
                    dr["depoPlaceDestination"] = grid1["depoPlace", i].Value.ToString();
                    dr["depoSource"] = grid1["depoSource", i].Value.ToString();
                    dr["depoDestination"] = grid1["depoDestination", i].Value.ToString();
                    dr["product"] = grid1["product", i].Value.ToString();
                    dr["quantity"] = Convert.ToDouble(grid1["quantity", i].Tag);
                    if (grid1["serial", i].Value.ToString() == string.Empty)
                    {
                        dr["serial"] = " ";
                    }
                    else
                    {
                        dr["serial"] = grid1["serial", i].Value;
                    }
                    dt.Rows.Add(dr);
                }
                Stimulsoft.Report.StiReport rp = new Stimulsoft.Report.StiReport();
                rp.RegData(dt);

                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = rp;
                DataTable report = new DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                report = ma.PublicSelectThread("select * from PrintCustomize where sourceForm = 'anbartoanbar' and sourcePattern = 'anbartoanbar-a5' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                if (report.Rows.Count > 0)
                {
                    Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", report.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])report.Rows[0]["reportFile"]);
                    rp.Load(Application.StartupPath + "\\temp\\" + report.Rows[0]["sourcePattern"].ToString() + ".mrt");
                }
                else
                {
                    rp.Load(Application.StartupPath + "\\print\\SelleTra\\AnbarToAnbar-a5.mrt");
                }
                rp.Compile();
                rp["date"] = calendar2.GetDate();
                rp["sanadNo"] = nTextBox1.Text.Trim();
                rp["totalDescription"] = textBox1.Text.Trim();
                viewer.Report.Show(this);
            }
            catch (Exception ess)
            {
                MessageBox.Show(ess.Message);
            }
        }

        /// <summary>
        /// Opens the print customisation dialog for the A4 pattern, giving it the folder and file
        /// name of the bundled template; a template saved there is what the A4 print handler later
        /// finds in PrintCustomize.
        /// </summary>
        private void سفارشیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("anbartoanbar", "anbartoanbar", Application.StartupPath + "\\print\\SelleTra\\", "AnbarToAnbar.mrt", 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same customisation dialog for the A5 pattern and its bundled template file.
        /// </summary>
        private void سفارشیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("anbartoanbar", "anbartoanbar-a5", Application.StartupPath + "\\print\\SelleTra\\", "anbartoanbar-a5.mrt", 0);
            frm.ShowDialog();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Opens the column chooser with every column's name and header text except the four hidden
        /// key columns, then reapplies the saved choice through SetVisibleCols so the grid updates
        /// as soon as the dialog closes.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            List<string> ss = new List<string>();
            List<string> d = new List<string>();
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Name.ToLower() != "deposourcepk" && grid1.Columns[i].Name.ToLower() != "depodestinationpk" && grid1.Columns[i].Name.ToLower() != "kalapk" && grid1.Columns[i].Name.ToLower() != "pk")
                {
                    ss.Add(grid1.Columns[i].Name);
                    d.Add(grid1.Columns[i].HeaderText);
                }
            }
            Public.ColsVisible frm = new Public.ColsVisible("anbartoanbar", d, ss);
            frm.ShowDialog();
            SetVisibleCols();
        }
        private void toolStripButton12_ButtonClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Single-document import: the static table is cleared first so rows from an earlier import
        /// are not copied twice, the import dialog fills it, and SetFactorFromExcel moves its rows
        /// into this grid.
        /// </summary>
        private void ورودییکسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExcelToFactorDT.Rows.Clear();
            Public.DataImport frm = new Public.DataImport("anbartoanbar");
            frm.ShowDialog();
            SetFactorFromExcel();
        }
        /// <summary>
        /// Multi-document import needs the same "anbartoanbarnew" access as saving a new document;
        /// the import dialog works with its own key and nothing is read back into this form.
        /// </summary>
        private void ورودیچندسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccessIUD("anbartoanbarnew"))
            {
                Public.DataImport frm = new Public.DataImport("anbartoanbar2");
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            moveUp();
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            moveDown();
        }

        /// <summary>
        /// Filters the grid by the search box. Empty text shows every row again; otherwise a row
        /// stays visible when product, source depo, destination depo, quantity Tag or serial
        /// contains the text, ignoring case. A null in any tested cell throws here, since no catch
        /// is present.
        /// </summary>
        private void toolStripButton10_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton10.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // A trailing Persian yeh (U+06CC) is replaced throughout by Arabic yeh (U+064A)
                // and the caret moved to the end; the replacement re-raises TextChanged, and the
                // second pass no longer ends with the Persian letter, so it runs once.
                if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton10.Text = toolStripButton10.Text.Replace("ی", "ي");
                    toolStripButton10.Select(toolStripButton10.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (grid1["product", i].Value.ToString().ToLower().Contains(toolStripButton10.Text.Trim().ToLower()) == true || grid1["depoSource", i].Value.ToString().ToLower().Contains(toolStripButton10.Text.Trim().ToLower()) == true || grid1["depoDestination", i].Value.ToString().ToLower().Contains(toolStripButton10.Text.Trim().ToLower()) == true || grid1["quantity", i].Tag.ToString().ToLower().Contains(toolStripButton10.Text.Trim().ToLower()) == true || grid1["serial", i].Value.ToString().ToLower().Contains(toolStripButton10.Text.Trim().ToLower()) == true)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the window size after the user finishes dragging; maximise and restore are
        /// covered in WndProc.
        /// </summary>
        private void AnbarToAnbar_ResizeEnd(object sender, EventArgs e)
        {
            Public.Class1.SaveFormSize(this, this.Width, this.Height);
        }
        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetRowNo();
        }

        private void grid1_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SetRowNo();
        }
        private void grid1_Sorted(object sender, EventArgs e)
        {
            SetRowNo();
        }
        /// <summary>
        /// Rebuilds the anbar group of shenavarTbl from the grid: the group's items are first taken
        /// out with UnTikaShenavarGroupItems, then each row's source and destination depo with a PK
        /// that is non-empty and not "0" is added with its display text. The loop only runs when
        /// the grid has more than one row; the entry row has null PKs and adds nothing.
        /// </summary>
        private void SetShenavarElements()
        {
            Public.Class1 fn = new Public.Class1();
            shenavarTbl = fn.UnTikaShenavarGroupItems(shenavarTbl, Public.Class1.ShenavarGroups.anbar);
            if (grid1.Rows.Count > 1)
            {
                foreach (DataGridViewRow item in grid1.Rows)
                {
                    if (item.Cells["depoSourcePK"].Value != null)
                    {
                        if (item.Cells["depoSourcePK"].Value.ToString() != string.Empty)
                        {
                            if (item.Cells["depoSourcePK"].Value.ToString() != "0")
                            {
                                shenavarTbl = fn.AddanItemToShenavar(shenavarTbl, Public.Class1.ShenavarGroups.anbar, item.Cells["depoSource"].Value.ToString(), Convert.ToInt64(item.Cells["depoSourcePK"].Value));
                            }
                        }
                    }
                    if (item.Cells["depoDestinationPK"].Value != null)
                    {
                        if (item.Cells["depoDestinationPK"].Value.ToString() != string.Empty)
                        {
                            if (item.Cells["depoDestinationPK"].Value.ToString() != "0")
                            {
                                shenavarTbl = fn.AddanItemToShenavar(shenavarTbl, Public.Class1.ShenavarGroups.anbar, item.Cells["depoDestination"].Value.ToString(), Convert.ToInt64(item.Cells["depoDestinationPK"].Value));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the anbar items from the grid before opening the Shenavar dialog, so it starts
        /// from the depos currently used; the same table is later serialised on save.
        /// </summary>
        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            SetShenavarElements();
            Public.Shenavar frm = new Public.Shenavar(shenavarTbl, "AnbarToAnbar");
            frm.ShowDialog();
        }

        /// <summary>
        /// Standard designer disposal: components owned by the container are released before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires each event handler used above. The product
        /// column's Name is "product" in lower case, which is the name all lookups use, and the
        /// four key columns are created hidden. KeyPreview is on, so the form's KeyDown sees keys
        /// before the focused control. Grid, toolbars and text box are right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarToAnbar));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripSeparator();
            this.toolStripButton14 = new ToolStripDropDownButton();
            this.a4ToolStripMenuItem = new ToolStripMenuItem();
            this.چاپToolStripMenuItem = new ToolStripMenuItem();
            this.سفارشیسازیToolStripMenuItem = new ToolStripMenuItem();
            this.a5ToolStripMenuItem = new ToolStripMenuItem();
            this.چاپToolStripMenuItem1 = new ToolStripMenuItem();
            this.سفارشیسازیToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripButton5 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton11 = new ToolStripSeparator();
            this.toolStripButton12 = new ToolStripDropDownButton();
            this.ورودییکسندToolStripMenuItem = new ToolStripMenuItem();
            this.ورودیچندسندToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton30 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton13 = new ToolStripButton();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new Label();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.label1 = new Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton9 = new ToolStripLabel();
            this.toolStripButton10 = new ToolStripTextBox();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton15 = new ToolStripButton();
            this.toolStripButton16 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.depoSource = new DataGridViewTextBoxColumn();
            this.Product = new DataGridViewTextBoxColumn();
            this.serial = new DataGridViewTextBoxColumn();
            this.quantity = new DataGridViewTextBoxColumn();
            this.depoDestination = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.depoPlace = new DataGridViewTextBoxColumn();
            this.depoSourcePK = new DataGridViewTextBoxColumn();
            this.depoDestinationPK = new DataGridViewTextBoxColumn();
            this.kalaPK = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.toolStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.ImeMode = ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton6,
            this.toolStripButton14,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator3,
            this.toolStripButton30,
            this.toolStripSeparator4,
            this.toolStripButton13});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 55);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(84, 52);
            this.toolStripButton2.Text = "ثبــــــــت";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "F2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 55);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(43, 52);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 55);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 52);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(6, 55);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DropDownItems.AddRange(new ToolStripItem[] {
            this.a4ToolStripMenuItem,
            this.a5ToolStripMenuItem});
            this.toolStripButton14.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton14.ForeColor = Color.Black;
            this.toolStripButton14.Image = ((Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageTransparentColor = Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new Size(46, 52);
            this.toolStripButton14.Text = "چاپ";
            this.toolStripButton14.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton14.ToolTipText = "Ctrl + P";
            this.toolStripButton14.Click += new EventHandler(this.toolStripButton14_Click);
            // 
            // a4ToolStripMenuItem
            // 
            this.a4ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.چاپToolStripMenuItem,
            this.سفارشیسازیToolStripMenuItem});
            this.a4ToolStripMenuItem.Name = "a4ToolStripMenuItem";
            this.a4ToolStripMenuItem.Size = new Size(98, 28);
            this.a4ToolStripMenuItem.Text = "A4";
            this.a4ToolStripMenuItem.Click += new EventHandler(this.a4ToolStripMenuItem_Click);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.Size = new Size(156, 28);
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // سفارشیسازیToolStripMenuItem
            // 
            this.سفارشیسازیToolStripMenuItem.Name = "سفارشیسازیToolStripMenuItem";
            this.سفارشیسازیToolStripMenuItem.Size = new Size(156, 28);
            this.سفارشیسازیToolStripMenuItem.Text = "سفارشی سازی";
            this.سفارشیسازیToolStripMenuItem.Click += new EventHandler(this.سفارشیسازیToolStripMenuItem_Click);
            // 
            // a5ToolStripMenuItem
            // 
            this.a5ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.چاپToolStripMenuItem1,
            this.سفارشیسازیToolStripMenuItem1});
            this.a5ToolStripMenuItem.Name = "a5ToolStripMenuItem";
            this.a5ToolStripMenuItem.Size = new Size(98, 28);
            this.a5ToolStripMenuItem.Text = "A5";
            this.a5ToolStripMenuItem.Click += new EventHandler(this.a5ToolStripMenuItem_Click);
            // 
            // چاپToolStripMenuItem1
            // 
            this.چاپToolStripMenuItem1.Name = "چاپToolStripMenuItem1";
            this.چاپToolStripMenuItem1.Size = new Size(156, 28);
            this.چاپToolStripMenuItem1.Text = "چاپ";
            this.چاپToolStripMenuItem1.Click += new EventHandler(this.چاپToolStripMenuItem1_Click);
            // 
            // سفارشیسازیToolStripMenuItem1
            // 
            this.سفارشیسازیToolStripMenuItem1.Name = "سفارشیسازیToolStripMenuItem1";
            this.سفارشیسازیToolStripMenuItem1.Size = new Size(156, 28);
            this.سفارشیسازیToolStripMenuItem1.Text = "سفارشی سازی";
            this.سفارشیسازیToolStripMenuItem1.Click += new EventHandler(this.سفارشیسازیToolStripMenuItem1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(6, 55);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(96, 52);
            this.toolStripButton7.Text = "خروجی به اکسل";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Ctrl + E";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(6, 55);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DropDownItems.AddRange(new ToolStripItem[] {
            this.ورودییکسندToolStripMenuItem,
            this.ورودیچندسندToolStripMenuItem});
            this.toolStripButton12.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton12.ForeColor = Color.Black;
            this.toolStripButton12.Image = ((Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new Size(102, 52);
            this.toolStripButton12.Text = "ورودی از اکسل";
            this.toolStripButton12.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton12.ToolTipText = "Ctrl + E";
            this.toolStripButton12.Click += new EventHandler(this.toolStripButton12_Click);
            // 
            // ورودییکسندToolStripMenuItem
            // 
            this.ورودییکسندToolStripMenuItem.Name = "ورودییکسندToolStripMenuItem";
            this.ورودییکسندToolStripMenuItem.Size = new Size(164, 28);
            this.ورودییکسندToolStripMenuItem.Text = "ورودی یک سند";
            this.ورودییکسندToolStripMenuItem.Click += new EventHandler(this.ورودییکسندToolStripMenuItem_Click);
            // 
            // ورودیچندسندToolStripMenuItem
            // 
            this.ورودیچندسندToolStripMenuItem.Name = "ورودیچندسندToolStripMenuItem";
            this.ورودیچندسندToolStripMenuItem.Size = new Size(164, 28);
            this.ورودیچندسندToolStripMenuItem.Text = "ورودی چند سند";
            this.ورودیچندسندToolStripMenuItem.Click += new EventHandler(this.ورودیچندسندToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 55);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton30.ForeColor = Color.Black;
            this.toolStripButton30.Image = ((Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageTransparentColor = Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new Size(43, 52);
            this.toolStripButton30.Text = "شناور";
            this.toolStripButton30.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton30.Click += new EventHandler(this.toolStripButton30_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 55);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton13.ForeColor = Color.Black;
            this.toolStripButton13.Image = ((Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new Size(89, 52);
            this.toolStripButton13.Text = "ستونهای جدول";
            this.toolStripButton13.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new EventHandler(this.toolStripButton13_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBox1);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.nTextBox1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(0, 57);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(1018, 87);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 9;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textBox1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new Point(9, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(390, 31);
            this.textBox1.TabIndex = 3;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(405, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 24);
            this.label2.TabIndex = 22;
            this.label2.Text = "توضیحات";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(809, 50);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(103, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "(F5) لیست اسناد";
            this.buttonX1.Tooltip = "Insert";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Location = new Point(720, 19);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(83, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX2.TabIndex = 0;
            this.buttonX2.Text = "شماره کد آزاد";
            this.buttonX2.Tooltip = "Insert";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(912, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(87, 26);
            this.label5.TabIndex = 21;
            this.label5.Text = "شماره سند";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nTextBox1
            // 
            this.nTextBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nTextBox1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox1.ForeColor = Color.Navy;
            this.nTextBox1.Location = new Point(809, 19);
            this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Numeric;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new Size(103, 27);
            this.nTextBox1.TabIndex = 0;
            this.nTextBox1.TextAlign = HorizontalAlignment.Center;
            this.nTextBox1.Enter += new EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.KeyDown += new KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.Leave += new EventHandler(this.nTextBox1_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(647, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 24);
            this.label1.TabIndex = 19;
            this.label1.Text = "تاریخ";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.depoSource,
            this.Product,
            this.serial,
            this.quantity,
            this.depoDestination,
            this.description,
            this.depoPlace,
            this.depoSourcePK,
            this.depoDestinationPK,
            this.kalaPK,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 180);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 50;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.Size = new Size(1018, 508);
            this.grid1.TabIndex = 4;
            this.grid1.CellLeave += new DataGridViewCellEventHandler(this.grid1_CellLeave);
            this.grid1.CellValidated += new DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.ColumnSortModeChanged += new DataGridViewColumnEventHandler(this.grid1_ColumnSortModeChanged);
            this.grid1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grid1_EditingControlShowing);
            this.grid1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grid1_RowsAdded);
            this.grid1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.grid1_RowsRemoved);
            this.grid1.Sorted += new EventHandler(this.grid1_Sorted);
            this.grid1.Enter += new EventHandler(this.grid1_Enter);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new Point(0, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1018, 31);
            this.panel1.TabIndex = 10;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator2,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator5,
            this.toolStripButton15,
            this.toolStripButton16});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(1018, 31);
            this.toolStrip2.TabIndex = 15;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton8.ForeColor = Color.Black;
            this.toolStripButton8.Image = ((Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(88, 28);
            this.toolStripButton8.Text = "حذف سطر";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 31);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton9.ForeColor = Color.Black;
            this.toolStripButton9.Image = ((Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(134, 28);
            this.toolStripButton9.Text = "جستجو در اقلام فاکتور";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.BackColor = Color.Yellow;
            this.toolStripButton10.BorderStyle = BorderStyle.FixedSingle;
            this.toolStripButton10.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new Size(100, 31);
            this.toolStripButton10.TextChanged += new EventHandler(this.toolStripButton10_TextChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 31);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.ImageTransparentColor = Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new Size(23, 28);
            this.toolStripButton15.Text = "toolStripButton15";
            this.toolStripButton15.Click += new EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new Size(23, 28);
            this.toolStripButton16.Text = "toolStripButton16";
            this.toolStripButton16.Click += new EventHandler(this.toolStripButton16_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = Color.Gainsboro;
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 695);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(150, 17);
            this.progressBar1.Visible = false;
            // 
            // depoSource
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.depoSource.DefaultCellStyle = dataGridViewCellStyle5;
            this.depoSource.HeaderText = "انبار مبدا";
            this.depoSource.Name = "depoSource";
            this.depoSource.Width = 160;
            // 
            // Product
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Product.DefaultCellStyle = dataGridViewCellStyle6;
            this.Product.HeaderText = "کالا";
            this.Product.Name = "product";
            this.Product.Width = 300;
            // 
            // serial
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.serial.DefaultCellStyle = dataGridViewCellStyle7;
            this.serial.HeaderText = "سریال/فنی";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Width = 180;
            // 
            // quantity
            // 
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.quantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.quantity.HeaderText = "تعداد";
            this.quantity.Name = "quantity";
            this.quantity.Width = 140;
            // 
            // depoDestination
            // 
            dataGridViewCellStyle9.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.depoDestination.DefaultCellStyle = dataGridViewCellStyle9;
            this.depoDestination.HeaderText = "انبار مقصد";
            this.depoDestination.Name = "depoDestination";
            this.depoDestination.Width = 160;
            // 
            // description
            // 
            dataGridViewCellStyle10.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.description.DefaultCellStyle = dataGridViewCellStyle10;
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            // 
            // depoPlace
            // 
            dataGridViewCellStyle11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.depoPlace.DefaultCellStyle = dataGridViewCellStyle11;
            this.depoPlace.HeaderText = "محل فیزیکی انبار مقصد";
            this.depoPlace.Name = "depoPlace";
            this.depoPlace.ReadOnly = true;
            this.depoPlace.Width = 150;
            // 
            // depoSourcePK
            // 
            this.depoSourcePK.HeaderText = "depoSourcePK";
            this.depoSourcePK.Name = "depoSourcePK";
            this.depoSourcePK.Visible = false;
            // 
            // depoDestinationPK
            // 
            this.depoDestinationPK.HeaderText = "depoDestinationPK";
            this.depoDestinationPK.Name = "depoDestinationPK";
            this.depoDestinationPK.Visible = false;
            // 
            // kalaPK
            // 
            this.kalaPK.HeaderText = "kalaPK";
            this.kalaPK.Name = "kalaPK";
            this.kalaPK.Visible = false;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // calendar2
            // 
            this.calendar2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = Color.Transparent;
            this.calendar2.Location = new Point(480, 3);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(161, 47);
            this.calendar2.TabIndex = 2;
            this.calendar2.KeyDown += new KeyEventHandler(this.calendar2_KeyDown);
            this.calendar2.Leave += new EventHandler(this.calendar2_Leave);
            // 
            // AnbarToAnbar
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 717);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "AnbarToAnbar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتقال بین انبارها";
            this.Activated += new EventHandler(this.AnbarToAnbar_Activated);
            this.Load += new EventHandler(this.AnbarToAnbar_Load);
            this.ResizeEnd += new EventHandler(this.AnbarToAnbar_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.AnbarToAnbar_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
