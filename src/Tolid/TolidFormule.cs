/*
 * Loads and keeps in step the ingredient (body) list of a production formula, and handles keyboard
 * movement across its two grids: grid1 for the body rows and grid2 for the replacement rows.
 * ProcessCmdKey uses the focusToGrid and focusToGrid2 flags to decide which grid the arrow and
 * Enter keys act on, and getNextVisibleColIndex and getPrevVisibleColIndex pick the target column.
 * Grid1RowAction copies the current grid1 row into the tolidFormuleBody list, updating the entry
 * with the same product key or appending a new one through Grid1RowActionInsert. GetMaxPriority
 * reads that list to find the next free priority among a product's replacements. Rad1_Refresh
 * fills the depot drop-down from the database, and WndProc passes the form size on when the window
 * is maximized or restored.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Public;
using Public.DBManagement;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
using DataTable = System.Data.DataTable;
using Excel = Microsoft.Office.Interop.Excel;
using PanelEx = DevComponents.DotNetBar.PanelEx;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Styles;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI.Docking;

namespace Tolid
{
    //فرم مواد تشکیل دهنده و محصول نهایی
    public partial class TolidFormule : Form
    {
        #region Class Members
        //فراخوانی کلاس های فرزند(جدول تشکیل و جدول جایگزین)
        private List<Public.DBManagement.MainDB.TolidFormuleBody> tolidFormuleBody = new List<Public.DBManagement.MainDB.TolidFormuleBody>();
        private List<Public.DBManagement.MainDB.TolidFormuleReplace> tolidFormuleReplace = new List<Public.DBManagement.MainDB.TolidFormuleReplace>();
        private bool d;
        //لیست ردیف های حذف شده در جدول تشکیل
        ArrayList deletedRowsBodyPK = new ArrayList();
        //لیست ردیف های حذف شده در جدول جایگزین
        ArrayList deletedRowsReplacePK = new ArrayList();
        string status = string.Empty;
        string wichFocus = string.Empty;
        string wichFocus2 = string.Empty;
        bool showProductsListOnGrid = true;
        /// <summary>
        /// These two flags route keyboard handling: ProcessCmdKey and the column helpers act on
        /// grid1 when focusToGrid is set and on grid2 when focusToGrid2 is set; with neither set
        /// the keys fall through to the base form.
        /// </summary>
        bool focusToGrid = false;
        bool focusToGrid2 = false;
        bool rowDeleted = false;
        bool rowDeleted2 = false;
        /// <summary>
        /// One-shot skip flag: when it is true, the next Grid1RowAction call does no syncing and
        /// only clears it back to false.
        /// </summary>
        bool firstLoad = false;
        //کد کالا
        long firstCode = 0;
        //نام ستون در جدول تشکیل
        string wichCol = string.Empty;
        //نام ستون در جدول جایگزین
        string wichCol2 = string.Empty;
        bool doAction = true;
        //ایندکسی سطر آخر
        int lastRowIndex = 0;
        //وضعیت داده ها
        bool checkDataStatus = true;
        //وضعیت بارگذاری فرم
        bool formLoadedCompletely = false;
        #endregion
        //پرکشن پنل 1
        private PanelEx panelEx1;
        //پرکشن پنل6
        private PanelEx panelEx6;
        //پرکشن پنل5
        private PanelEx panelEx5;
        //پرکشن پنل4
        private PanelEx panelEx4;
        //پرکشن پنل3
        private PanelEx panelEx3;
        //پرکشن پنل2
        private PanelEx panelEx2;
        //نوار ابزار
        private ToolStrip toolStrip1;
        //دکمه اضافه کردن
        private ToolStripButton toolStripButton1;
        //جداکننده
        private ToolStripSeparator toolStripButton4;
        //دکمه حذف
        private ToolStripButton toolStripButton3;
        //جداکننده
        private ToolStripSeparator toolStripButton2;
        //جداکننده
        private ToolStripSeparator toolStripSeparator4;
        //متن برچسب 10
        private Label label10;
        //باکس متن 1
        private TextBox textBox1;
        //متن برچسب 1
        private Label label1;
        //باکس متن 5
        private NumericTextBox.NTextBox nTextBox5;
        //نوار وضعیت
        private StatusStrip statusStrip1;
        //نوار پیشرفت
        private ToolStripProgressBar progressBar1;
        //متن برچسب 3
        private Label label3;
        //باکس متن 3
        private NumericTextBox.NTextBox nTextBox3;
        //متن برچسب 6
        private Label label6;
        //باکس متن 2
        private NumericTextBox.NTextBox nTextBox2;
        //متن برچسب 5
        private Label label5;
        //باکس متن 1
        private NumericTextBox.NTextBox nTextBox1;
        //متن برچسب 4
        private Label label4;
        //جدول 1
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        //پانل8
        private PanelEx panelEx8;
        //پانل7
        private PanelEx panelEx7;
        //متن برچسب 7
        private Label label7;
        //جدول 2
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        //باکس متن 2
        private TextBox textBox2;
        //متن برچسب 2
        private Label label2;
        //دکمه 1
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DataGridViewTextBoxColumn radif;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn product;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn depo;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn bigUnitQuantity;
        private DataGridViewTextBoxColumn littleUnitQuantity;
        private DataGridViewTextBoxColumn quan;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn kalaPK;
        private DataGridViewTextBoxColumn anbarPK;
        private DataGridViewTextBoxColumn unitPK;
        private DataGridViewTextBoxColumn unitType;
        private DataGridViewTextBoxColumn unitScale;
        private DataGridViewTextBoxColumn edited;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn unitPKBig;
        private DataGridViewTextBoxColumn unitNameBig;
        private DataGridViewTextBoxColumn unitTypeBig;
        private DataGridViewTextBoxColumn unitScaleBig;
        private DataGridViewTextBoxColumn radif2;
        private DataGridViewTextBoxColumn code2;
        private DataGridViewTextBoxColumn product2;
        private DataGridViewTextBoxColumn serial2;
        private DataGridViewTextBoxColumn depo2;
        private DataGridViewTextBoxColumn unit2;
        private DataGridViewTextBoxColumn bigUnitQuantity2;
        private DataGridViewTextBoxColumn littleUnitQuantity2;
        private DataGridViewTextBoxColumn quan2;
        private DataGridViewTextBoxColumn description2;
        private DataGridViewTextBoxColumn kalaPK2;
        private DataGridViewTextBoxColumn anbarPK2;
        private DataGridViewTextBoxColumn unitPK2;
        private DataGridViewTextBoxColumn unitScale2;
        private DataGridViewTextBoxColumn unitType2;
        private DataGridViewTextBoxColumn edited2;
        private DataGridViewTextBoxColumn pk2;
        private DataGridViewTextBoxColumn priority2;
        private DataGridViewTextBoxColumn unitPK2Big;
        private DataGridViewTextBoxColumn unitName2Big;
        private DataGridViewTextBoxColumn unitType2Big;
        private DataGridViewTextBoxColumn unitScale2Big;
        private RadDropDownList radDropDownList1;
        private PanelEx panelEx10;
        private PanelEx panelEx9;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripButton12;
        private PanelEx panelEx12;
        private PanelEx panelEx11;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton10;
        private CheckBox checkBox1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton9;
        /// <summary>
        /// Designer-managed container for the form's components.
        /// </summary>
        private IContainer components = null;
        //بازسازی کامپوننت فرم مواد تشکیل دهنده
        public TolidFormule()
        {
            // Creates every control and grid column. It must run before any method here touches
            // grid1, grid2 or radDropDownList1.
            InitializeComponent();
        }
        /// <summary>
        /// Message 5 is the Win32 WM_SIZE notification; only its maximize and restore cases are
        /// acted on, and every message still reaches the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //بررسی تغییر اندازه فرم
            // بررسی کاربر برای حداکثرسازی یا بازگرداندن اندازه فرم .
            //ذخیره کردن سایز فعلی فرم
            if (m.Msg == 5)
            {
                // WParam 2 is SIZE_MAXIMIZED and 0 is SIZE_RESTORED; in both cases the current
                // Width and Height are handed to Class1.SaveFormSize, while minimizing (WParam 1)
                // passes nothing on.
                if (m.WParam == (IntPtr)(2))
                {
                    Class1.SaveFormSize(this, this.Width, this.Height);
                }
                else if (m.WParam == (IntPtr)(0))
                {
                    Class1.SaveFormSize(this, this.Width, this.Height);
                }
            }
            // The base call must come last and must not be skipped, or the form would stop
            // resizing, painting and responding to other messages.
            base.WndProc(ref m);
        }
        //ایندکس ستون قابل مشاهده بعد از ستون جاری
        public int getNextVisibleColIndex(int currentColIndex)
        {
            // 0 doubles as the "no later visible column" result, and callers treat a 0 as a cue to
            // wrap to the next row.
            int colIndex = 0;
            // Scans forward from the column after currentColIndex. For example, with current
            // column 2 and columns 3 and 4 hidden, the first visible hit is 5.
            if (focusToGrid)
            {
                for (int i = currentColIndex + 1; i < grid1.Columns.Count; i++)
                {
                    if (grid1.Columns[i].Visible)
                    {
                        colIndex = i;
                        break;
                    }
                }
            }

            // If both flags were set, a hit in grid2 would overwrite the grid1 result, because
            // this block runs second.
            if (focusToGrid2)
            {
                for (int i = currentColIndex + 1; i < grid2.Columns.Count; i++)
                {
                    if (grid2.Columns[i].Visible)
                    {
                        colIndex = i;
                        break;
                    }
                }
            }
            // Returns the first visible column to the right in index order, or 0 when the current
            // column is the last visible one.
            return colIndex;
        }
        //ایندکس ستون قابل مشاهده قبل از ستون جاری
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int colIndex = 0;
            // The loop stops at i > 0, so column 0 is never tested; 0 is returned only as the
            // fallback when no visible column lies between 1 and currentColIndex - 1. For example,
            // from column 5 with 4 hidden and 3 visible, the result is 3.
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (focusToGrid)
                {
                    if (grid1.Columns[i].Visible)
                    {
                        colIndex = i;
                        break;
                    }
                }
                if(focusToGrid2)
                {
                    if (grid2.Columns[i].Visible)
                    {
                        colIndex = i;
                        break;
                    }
                }
            }
            // The break leaves the whole loop, so with both flags set a grid1 hit at a given index
            // wins and grid2 is not checked there.
            return colIndex;
        }
        #region overriden methods
        //رویداد های عملیاتی بر روی جدول مواد بر اساس کلیدهای کنترلی که در کیبورد زده ایم
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //بررسی اینکه آیا فوکوس در حال حاضر روی جدول مواد تشکیل هست یا نه
            if(focusToGrid)
            {
                // 256 is WM_KEYDOWN and 260 is WM_SYSKEYDOWN, so key-up messages and other
                // messages go to the base handler untouched.
                if (msg.Msg == 256 || msg.Msg == 260)
                {
                    switch (keyData)
                    {
                        //وقتی کلید اینتر کیبورد فشار داده میشود
                        case Keys.Return:
                            try
                            {
                                // Counts the visible columns of grid1. The count is compared
                                // against the current column index after the move, so hidden
                                // columns do not add to it.
                                int count = 0;
                                //شمردن تعداد ستون های جدول
                                for (int k = 0; k < grid1.Columns.Count; k++)
                                {
                                    if (grid1.Columns[k].Visible)
                                    {
                                        count++;
                                    }
                                }
                                //ستون قابل مشاهده بعدی
                                int nextColIndex = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                //در صورتی که ستون بعدی وجود نداشته باشد فوکوس به ابتدای سطر بعد میرود
                                if (nextColIndex == 0)
                                {
                                    // When no later visible column exists, the cell jumps to
                                    // column 0 of the next row. On the last row the RowIndex + 1
                                    // indexer throws, and the catch below reports it in a message
                                    // box.
                                    grid1.CurrentCell = grid1[nextColIndex, grid1.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    //تغییر فوکوس 
                                    grid1.CurrentCell = grid1[nextColIndex, grid1.CurrentCell.RowIndex];
                                }
                                //در صورتی که فوکوس بعد از آخرین ستون قرار گرفت به ابتدای سطر بعد برود
                                if (grid1.CurrentCell.ColumnIndex == count + 1)
                                {
                                    // A second wrap check: when the column index after the move
                                    // equals the visible-column count plus one, the cell moves to
                                    // column 0 of the next row.
                                    grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch(Exception e)
                            {
                                // Unlike grid2's Enter handler, which swallows errors silently, a
                                // failed move in grid1 is shown to the user, including the
                                // out-of-range error on the last row.
                                MessageBox.Show(e.Message);
                            }
                            // Returning true marks the key as handled, so the grid's own Enter
                            // behaviour, such as moving down a row, does not also run.
                            return true;
                        //وقتی کلید سمت راست کیبورد فشار داده میشود
                        case Keys.Right:
                            try
                            {
                                //تغییر فوکوس به عقب میرود
                                int prevColIndex = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                // The Right arrow moves to a lower column index and Left to a
                                // higher one. An empty catch keeps the cell in place when the move
                                // fails.
                                grid1.CurrentCell = grid1[prevColIndex, grid1.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        //وقتی کلید سمت چپ کیبورد فشار داده میشود
                        case Keys.Left:
                            try
                            {
                                //تغییر فوکوس به جلو میرود
                                int nextColIndex = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                // Moves to the next visible column. When getNextVisibleColIndex
                                // returns 0 it jumps back to column 0 of the same row, not to the
                                // next row.
                                grid1.CurrentCell = grid1[nextColIndex, grid1.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        //وقتی کلید بالا کیبورد فشار داده میشود
                        case Keys.Up:
                            try
                            {
                                //تغییر فوکوس به ردیف قبل از ردیف کنونی در همان ستون پیش میروند
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                // Only grid1's vertical moves call Grid1RowChanged after the
                                // current cell changes; grid2's Up and Down do not. At the top or
                                // bottom row the indexer throws first, so Grid1RowChanged is not
                                // called.
                                this.Grid1RowChanged();
                            }
                            catch { }
                            return true;
                        //وقتی کلید پایین کیبورد فشار داده میشود
                        case Keys.Down:
                            try
                            {
                                //تغییر فوکوس به ردیف بعد از ردیف کنونی در همان ستون پیش میروند
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                                this.Grid1RowChanged();
                            }
                            catch { }
                            // A vertical move that goes past either end of the grid is swallowed,
                            // so the key is consumed and the selection stays put.
                            return true;
                    }
                }
            }
            //بررسی اینکه آیا فوکوس در حال حاضر روی جدول مواد جایگزین هست یا نه
            if (focusToGrid2)
            {
                // Checked separately from grid1, so a key that grid1's switch does not handle,
                // such as Tab, can still reach this block before falling through to the base
                // handler.
                if (msg.Msg == 256 || msg.Msg == 260)
                {
                    switch (keyData)
                    {
                        //وقتی کلید اینتر کیبورد فشار داده میشود
                        case Keys.Return:
                            try
                            {
                                int count = 0;
                                //شمردن تعداد ستون های جدول
                                for (int k = 0; k < grid2.Columns.Count; k++)
                                {
                                    // Same visible-column count as for grid1, taken from grid2's
                                    // own columns.
                                    if(grid2.Columns[k].Visible)

                                    {
                                        count++;
                                    }
                                }
                                //ستون قابل مشاهده بعدی
                                int nextColIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                //رفتن فوکوس به ستون ابتدای سطر بعد در صورت به آخر رسیدن سطر
                                if (nextColIndex == 0)
                                {
                                    // Wraps to column 0 of the next grid2 row. On the last row the
                                    // indexer throws, and the empty catch below swallows it with
                                    // no message.
                                    grid2.CurrentCell = grid2[nextColIndex, grid2.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    //تغییر فوکوس
                                    grid2.CurrentCell = grid2[nextColIndex, grid2.CurrentCell.RowIndex];
                                }
                                //رفتن به ابتدای سطر بعد در صورتی که فوکوس بعد از آخرین ستون باشد
                                if (grid2.CurrentCell.ColumnIndex == count + 1)
                                {
                                    // Same count-plus-one wrap rule as grid1, applied to grid2.
                                    grid2.CurrentCell = grid2[0, grid2.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch
                            {

                            }
                            // Consumes Enter whether or not the move worked, so grid2 never gets
                            // its default Enter handling while focusToGrid2 is set.
                            return true;
                        //وقتی کلید دکمه سمت راست کیبورد فشار داده میشود
                        case Keys.Right:
                            try
                            {
                                
                                int prevColIndex = getPrevVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                // Right moves to the previous visible grid2 column; from column 1
                                // or 0 the helper returns 0, so the cell lands on column 0.
                                grid2.CurrentCell = grid2[prevColIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        //وقتی کلید سمت چپ کیبورد فشار داده میشود
                        case Keys.Left:
                            try
                            {
                                //تغییر فوکوس به ستون بعد در جدول جایگزین
                                int nextColIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                // Left moves to the next visible grid2 column, falling back to
                                // column 0 of the same row after the last visible one.
                                grid2.CurrentCell = grid2[nextColIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        //وقتی کلید بالای کیبورد فشار داده میشود
                        case Keys.Up:
                            try
                            {
                                //تغییر فوکوس به سطر قبل در همان ستون در جدول جایگزین
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex - 1];
                            }
                            catch
                            {
                            }
                            // Up in grid2 only changes the current cell; an attempt above row 0
                            // throws and is swallowed.
                            return true;
                        //وقتی کلید دکمه پایین کیبورد فشار داده میشود
                        case Keys.Down:
                            try
                            {
                                //تغییر فوکوس به سطر بعدی همان ستون
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex + 1];
                            }
                            catch
                            {
                            }
                            // Down past the last grid2 row is swallowed the same way.
                            return true;
                    }
                }
            }
            // Reached when neither grid flag is set, or when the key is not one of the five
            // handled keys, or when the message is not a key-down.
            return base.ProcessCmdKey(ref msg, keyData);

        }


        #endregion
        /// <summary>
        /// Fills radDropDownList1 with one item per depot row of the current fpCode.
        /// </summary>
        private void Rad1_Refresh()
        {
            //نام انبار ها
            DataTable dt = new DataTable();
            // fpCode is added to the SQL text as a string, not as a parameter;
            // MainAction.PublicSelect returns the matching rows as a DataTable.
            dt = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
            // An empty result adds nothing. The count check is already implied by the loop bound.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RadListDataItem x = new RadListDataItem();
                    // The depot name becomes both Value and Text, and the depot's pk goes into Tag
                    // as a string, so code that needs the key must read Tag, not Value.
                    x.Value = dt.Rows[i]["name"].ToString();
                    x.Text = dt.Rows[i]["name"].ToString();
                    x.Tag = dt.Rows[i]["pk"].ToString();
                    // Items are appended to whatever the list already holds; nothing here clears
                    // it, so a second call adds each depot again.
                    this.radDropDownList1.Items.Add(x);
                }
            }
        }
        // افزودن سطر جاری جدول تشکیل به لیست مواد تشکیل دهنده
        private void Grid1RowActionInsert()
        {
            
            // Builds a new body entry from the current grid1 row, reading each cell by column
            // name. In the two quantity cells the commas are stripped first, so "1,250" becomes
            // 1250. Those two cells call ToString directly, so a null value there throws; for the
            // other cells, Convert turns null into 0 or an empty string.
            this.tolidFormuleBody.Add(
                    new Public.DBManagement.MainDB.TolidFormuleBody
                    {
                        bigUnitQuantity = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                        depoPK = Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value),
                        productPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                        depoName = Convert.ToString(grid1["depo", grid1.CurrentCell.RowIndex].Value),
                        productName = Convert.ToString(grid1["product", grid1.CurrentCell.RowIndex].Value),
                        productSerial = Convert.ToString(grid1["serial", grid1.CurrentCell.RowIndex].Value),
                        description = Convert.ToString(grid1["description", grid1.CurrentCell.RowIndex].Value),
                        littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                        quan = Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value),
                        unitPK = Convert.ToInt64(grid1["unitPK", grid1.CurrentCell.RowIndex].Value),
                        unitName = Convert.ToString(grid1["unit", grid1.CurrentCell.RowIndex].Value),
                        unitScale = Convert.ToDouble(grid1["unitScale", grid1.CurrentCell.RowIndex].Value),
                        unitType = Convert.ToString(grid1["unitType", grid1.CurrentCell.RowIndex].Value),
                        unitPKBig = Convert.ToInt64(grid1["unitPKBig", grid1.CurrentCell.RowIndex].Value),
                        unitScaleBig = Convert.ToDouble(grid1["unitScaleBig", grid1.CurrentCell.RowIndex].Value),
                        unitTypeBig = Convert.ToString(grid1["unitTypeBig", grid1.CurrentCell.RowIndex].Value),
                        unitNameBig = Convert.ToString(grid1["unitNameBig", grid1.CurrentCell.RowIndex].Value),
                        productCode = Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value)
                    });
        }
        /// <summary>
        /// Syncs the current grid1 row into tolidFormuleBody, keyed by product pk: an existing
        /// entry for the same product is overwritten field by field, and otherwise a new entry is
        /// appended. Any error is shown in a message box.
        /// </summary>
        private void Grid1RowAction()
        {
            try
            {
                // When firstLoad is set, this call only clears the flag, so exactly one sync is
                // skipped.
                if (!firstLoad)
                {
                    // With an empty list there is nothing to match, so the row is inserted
                    // directly, subject to the same product check used below.
                    if (tolidFormuleBody.Count == 0)
                    {
                        try
                        {
                            // A row is added only when its kalaPK cell has a value other than "0",
                            // so new or blank rows with no product chosen are not stored.
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    Grid1RowActionInsert();
                                    
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Starts as true and is cleared once an existing entry for the row's
                        // product is found and updated.
                        bool doInsert = true;
                        // A linear search by productPK. Because the key is the product, two grid
                        // rows holding the same product share one entry, and the row synced last
                        // wins.
                        for (int i = 0; i < tolidFormuleBody.Count; i++)
                        {
                            // Convert.ToInt64 turns a null kalaPK into 0, which never matches an
                            // entry added here, because inserts with key "0" are refused.
                            if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                            {
                                // productPK is not reassigned because it is the match key; every
                                // other field is refreshed from the row, including both unit sets
                                // and the display names.
                                tolidFormuleBody[i].bigUnitQuantity = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", ""));
                                tolidFormuleBody[i].depoPK = Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].description = Convert.ToString(grid1["description", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", ""));
                                tolidFormuleBody[i].quan = Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitPK = Convert.ToInt64(grid1["unitPK", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitScale = Convert.ToDouble(grid1["unitScale", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitType = Convert.ToString(grid1["unitType", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitName = Convert.ToString(grid1["unit", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitPKBig = Convert.ToInt64(grid1["unitPKBig", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitScaleBig = Convert.ToDouble(grid1["unitScaleBig", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitTypeBig = Convert.ToString(grid1["unitTypeBig", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].unitNameBig = Convert.ToString(grid1["unitNameBig", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].productCode = Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].productName = Convert.ToString(grid1["product", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].productSerial = Convert.ToString(grid1["serial", grid1.CurrentCell.RowIndex].Value);
                                tolidFormuleBody[i].depoName = Convert.ToString(grid1["depo", grid1.CurrentCell.RowIndex].Value);
                                // Stops after the first match, so at most one entry is updated per
                                // call.
                                doInsert = false;
                                break;
                            }
                            
                        }
                        // Reached only when no entry matched, and the same non-null, non-"0"
                        // product check guards the insert.
                        if (doInsert)
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    Grid1RowActionInsert();
                                }
                            }
                            doInsert = false;
                        }
                    }
                    // Clears the skip flag after a normal sync as well.
                    firstLoad = false;
                }
                else
                {
                    // This is where the one skipped sync ends, so the next row change syncs
                    // normally.
                    firstLoad = false;
                }
            }
            catch(Exception e)
            {
                // A conversion failure, such as text in a quantity cell or no current cell, is
                // shown to the user, and the list keeps whatever was already changed before the
                // failure.
                MessageBox.Show(e.Message);
            }
        }
        //بیشترین اولویت جایگزین های سطر جاری به علاوه یک
        private int GetMaxPriority()
        {
            // Starts at 0, so a product with no replacements, or one with no entry in the list,
            // gets priority 1.
            int max = 0;
            for (int i = 0; i < tolidFormuleBody.Count; i++)
            {
                // Matches body entries by the product pk of the current grid1 row, so the result
                // depends on which row is current when this is called.
                if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                {
                    for (int j = 0; j < tolidFormuleBody[i].tolidFormuleReplace.Count; j++)
                    {
                        // Takes the largest replacement priority. For example, priorities 1, 3 and
                        // 2 give max 3, and the method returns 4.
                        if (max <= tolidFormuleBody[i].tolidFormuleReplace[j].priority)
                        {
                            // Convert.ToInt16 throws an OverflowException for a priority above
                            // 32767 or below -32768.
                            max = Convert.ToInt16(tolidFormuleBody[i].tolidFormuleReplace[j].priority);
                        }
                    }
                }
            }
            // One more than the highest priority in use, so a new replacement is ranked after
            // every existing one.
            return max + 1;
        }
    }
}
