/*
 * Declares part of a Windows Forms window: the fields holding its editing state, three
 * constructors, keyboard navigation over the grid grid1, and a routine that fills comboBox2 from a
 * query. While focusToGrid is set, ProcessCmdKey takes over Enter and the arrow keys. It moves the
 * current cell of grid1 between visible columns using three index helpers that return 0 when they
 * find nothing, plus GetFirstVisibleColIndex, which writes a field instead. combo2_Refresh fills
 * comboBox2 and the combo2PK array in step, so a list position maps to a primary key. The
 * constructors store their arguments before InitializeComponent runs. The public static fields are
 * shared by every instance of the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using NumericTextBox;
using WindowsFormsControlLibrary1;
using Telerik.WinControls.UI;
using System.Data;
using Public.DBManagement;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using System.Collections;
using Telerik.WinControls;
using DevComponents.DotNetBar.SuperGrid;
using System.Security.AccessControl;
using System.Security.Principal;
using UserManagement;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report.Dashboard.PropertyGrid;
using Newtonsoft.Json;

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        bool goNew = false;
        string factorType;
        private string showType;
        /// <summary>
        /// Static, like the other public static fields here, so one value is shared by all open
        /// instances of this form and outlives any one of them; a read may see a value written by
        /// another instance.
        /// </summary>
        public static string productPk;
        public static string productCode;
        public static string depoPk;
        public static string depoCode;
        private bool goEdit = false;
        double quantity = 0;
        private bool focusToGrid = false;
        /// <summary>
        /// Static long that starts at 0 and is shared across instances, so it still holds its last
        /// value when the form is opened again in the same process.
        /// </summary>
        public static long residHavalehPK = 0;
        public static long residHavalehPK1 = 0;
        private string imageSource = string.Empty;
        private string defSource = string.Empty;
        public static string motoriName;
        public static string motoriTel;
        /// <summary>
        /// Static flag defaulting to false and shared by all instances; nothing in this class
        /// resets it when a new form is constructed.
        /// </summary>
        public static bool motoriPardakht = false;
        private string wichCol = string.Empty;
        private bool d = true;
        private string status = string.Empty;
        private bool checkDataStatus = false;
        private string wichFocus = string.Empty;
        private long headerPK = 0;
        /// <summary>
        /// Untyped ArrayList, so entries come back as object and must be cast by whoever reads
        /// them.
        /// </summary>
        private ArrayList delPK = new ArrayList();
        /// <summary>
        /// Stays null until assigned; indexing it before then throws NullReferenceException.
        /// </summary>
        private long[] combo1PK;
        /// <summary>
        /// Filled by combo2_Refresh so that combo2PK[i] is the PK of comboBox2.Items[i]; it stays
        /// null until a query first returns rows, and keeps its old contents when a later query
        /// returns none.
        /// </summary>
        private long[] combo2PK;
        /// <summary>
        /// Set by the second and third constructors; stays 0 when the form is built with the first
        /// constructor.
        /// </summary>
        private long dPK = 0;
        private bool goAgain1 = false;
        private double lastBedehi = 0;
        public static string ashkhasName;
        public static string hazinehDescription;
        private bool firstTime = true;

        /// <summary>
        /// Created by the field initializer, so each form instance owns its own report object
        /// before any constructor body runs.
        /// </summary>
        Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
        /// <summary>
        /// Separate viewer control per form instance, also created before the constructor body.
        /// </summary>
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();

        bool dontDoActions = false;
        /// <summary>
        /// Static and false by default, so the value is shared by all instances until something
        /// sets it.
        /// </summary>
        public static bool hasPermitToDeleteFactor = false;
        bool dontDoActionWhenSaving = false;

        /// <summary>
        /// Leaves dPK at 0. Both arguments are stored before InitializeComponent, so any code that
        /// runs during component setup already sees them.
        /// </summary>
        public MainFormFactor(string factorType, string showType)
        {
            this.factorType = factorType;
            this.showType = showType;
            InitializeComponent();
        }

        /// <summary>
        /// showType stays null with this overload; factorType and dPK are assigned before
        /// InitializeComponent.
        /// </summary>
        public MainFormFactor(long dPK, string factorType)
        {
            this.factorType = factorType;
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Only dPK is set; factorType and showType remain null, so code reading them must allow
        /// for that.
        /// </summary>
        public MainFormFactor(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        private long firstFactorNo = 0;
        private string residHavalehStatus = string.Empty;
        private string residHavalehStatus1 = string.Empty;
        private bool close = false;
        private bool userCanSubmitFactor = true;
        private long uPK = 0;
        /// <summary>
        /// Written only by GetFirstVisibleColIndex and read by the Enter handling; it starts at 0
        /// and keeps its previous value if no column is visible.
        /// </summary>
        private int firstVisibleColIndex = 0;
        private ArrayList deletedRowsPK = new ArrayList();

        /// <summary>
        /// Stores the index of the lowest-numbered visible column of grid1 in firstVisibleColIndex
        /// instead of returning it. Example: with columns 0 and 1 hidden and 2 visible, the field
        /// becomes 2. If every column is hidden, the field is left unchanged.
        /// </summary>
        private void GetFirstVisibleColIndex()
        {
            // Scans upward from index 0 and stops at the first Visible column.
            for (int i = 0; i < grid1.Columns.Count; i++)
                if (grid1.Columns[i].Visible)
                {
                    firstVisibleColIndex = i;
                    break;
                }
        }

        /// <summary>
        /// Returns the first visible column after currentColIndex. It returns 0 when none follows,
        /// so 0 means both column zero and not found. Example: with 6 columns, current 2 and column
        /// 3 hidden, it checks 3 and then 4 and returns 4; with current 5 the loop does not run and
        /// it returns 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int result = 0;
            // The bound is Count - 1 because the body reads column n + 1; this keeps that read
            // inside the collection.
            for (int n = currentColIndex; n < grid1.Columns.Count - 1; n++)
            {
                if (grid1.Columns[n + 1].Visible)
                {
                    result = n + 1;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the nearest visible column below currentColIndex, checking down to index 1 only.
        /// Column 0 is never tested, and 0 is returned when nothing is found. Example: current 3
        /// with column 2 hidden and column 1 visible gives 1; current 1 gives 0 without any check.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int result = 0;
            // The loop starts one column to the left of the current one and stops before reaching
            // index 0.
            for (int n = currentColIndex - 1; n > 0; n--)
            {
                if (grid1.Columns[n].Visible)
                {
                    result = n;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Walks all columns and overwrites result at each visible one, so the highest visible
        /// index wins. Example: visible columns 1, 4 and 7 give 7. It returns 0 when none is
        /// visible.
        /// </summary>
        public int getLastVisibleColIndex()
        {
            int result = 0;
            for (int i = 0; i < grid1.Columns.Count; i++)
                if (grid1.Columns[i].Visible)
                    result = i;
            return result;
        }

        /// <summary>
        /// Runs before the focused control handles a key. Returning true marks the key as handled,
        /// so grid1's own Enter and arrow behaviour is replaced only while focusToGrid is true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (focusToGrid)
            {
                // 0x100 and 0x104 are the Win32 key-down and system-key-down messages; key-up and
                // character messages fall through to the base handler.
                if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
                {
                    // keyData includes modifier bits, so combinations such as Shift+Enter match
                    // none of these cases and get the default handling.
                    switch (keyData)
                    {
                        case Keys.Return:
                            {
                                try
                                {
                                    int n = 0;
                                    for (int i = 0; i < grid1.Columns.Count; i++)
                                    {
                                        if (grid1.Columns[i].Visible)
                                        {
                                            n++;
                                        }
                                    }

                                    // At the last visible column, Enter wraps to the first visible
                                    // column of the next row. Example: visible columns 1, 3 and 5
                                    // in row 2, current column 5, gives cell (1, 3). On the last
                                    // row the indexer throws, the catch swallows it, and the
                                    // current cell stays where it was.
                                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                                    {
                                        GetFirstVisibleColIndex();
                                        grid1.CurrentCell = grid1[firstVisibleColIndex, grid1.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        // Next visible column to the right in index order; 0 here
                                        // means no later visible column was found.
                                        int rioo = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                        // When the helper found nothing, the move goes to column 0
                                        // of the next row rather than staying on this row.
                                        if (rioo == 0)
                                        {
                                            grid1.CurrentCell = grid1[rioo, grid1.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            // Normal case: advance within the same row to the next
                                            // visible column.
                                            grid1.CurrentCell = grid1[rioo, grid1.CurrentCell.RowIndex];

                                        }
                                    }
                                }
                                catch
                                {
                                }
                                // Enter is reported as handled even when the move failed inside
                                // the try, so grid1 never receives it while focusToGrid is set.
                                return true;
                            }
                        // Right moves toward lower column indices. From the lowest visible column,
                        // or when column 1 is current, the helper returns 0 and the cell moves to
                        // column 0 whether or not that column is visible; if setting it throws,
                        // the exception is swallowed.
                        case Keys.Right:
                            {
                                try
                                {
                                    int rioo = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[rioo, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            }
                        // Left moves toward higher column indices. At the last visible column the
                        // helper returns 0, so the cell jumps back to column 0 of the same row.
                        // Example: visible columns 2 and 4 with current 4 gives column 0.
                        case Keys.Left:
                            {
                                try
                                {
                                    int rioo = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[rioo, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            }
                        // On the first row the index becomes -1; the indexer throws, the catch
                        // swallows it and the cell does not move.
                        case Keys.Up:
                            {
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                }
                                catch
                                {
                                }
                                return true;
                            }
                        // On the last row the index points one past the end; the exception is
                        // swallowed and the key is still consumed.
                        case Keys.Down:
                            {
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
            }
            // Every other key, and every key while focusToGrid is false, gets the default form
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs the given SQL through MainAction.PublicSelect and rebuilds comboBox2 from the
        /// result. Each row adds one item, and the row's PK goes into combo2PK at the same index.
        /// The result must contain code, date and PK columns, and also hafamily, haname and honame
        /// when the flag read below is false.
        /// </summary>
        private void combo2_Refresh(string query)
        {
            // Items are cleared before the query runs, so a query that returns no rows leaves the
            // list empty.
            comboBox2.Items.Clear();
            DataTable dt = new DataTable();
            bool dc;
            // The boolean from GetShowCustomerNameInFactorsList picks the item text: true shows
            // only code and date; false also appends the three name fields.
            dc = dc = GetShowCustomerNameInFactorsList();
            // The returned table replaces the empty DataTable created just above.
            dt = MainAction.PublicSelect(query);
            // With zero rows combo2PK is not reallocated, so it may still hold keys from an
            // earlier call while comboBox2 is empty.
            if (dt.Rows.Count > 0)
            {
                // The array is sized to exactly the row count, so its indices line up one-to-one
                // with the items added in this loop.
                combo2PK = new long[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dc)
                    {
                        // Item text is code and date joined by " - ", for example a row with code
                        // 15 gives "15 - " followed by its date text.
                        comboBox2.Items.Add(dt.Rows[i]["code"].ToString() + " - " + dt.Rows[i]["date"].ToString());
                    }
                    else
                    {
                        // Appends " - " and then hafamily, haname and honame separated by single
                        // spaces; a DBNull value becomes empty text through ToString.
                        comboBox2.Items.Add(dt.Rows[i]["code"].ToString() + " - " + dt.Rows[i]["date"].ToString() + " - " + dt.Rows[i]["hafamily"].ToString() + " " + dt.Rows[i]["haname"].ToString() + " " + dt.Rows[i]["honame"]);
                    }

                    // Convert.ToInt64 throws InvalidCastException if PK is DBNull, and the
                    // exception stops the fill part-way through, with items and keys added only up
                    // to that row.
                    combo2PK[i] = Convert.ToInt64(dt.Rows[i]["PK"]);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        /// <summary>
        /// The grid whose column visibility and order drive all the Enter and arrow navigation
        /// above.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        /// <summary>
        /// Filled only through combo2_Refresh here; its item index is the lookup key into combo2PK.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private NumericTextBox.NTextBox nTextBox2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton11;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripButton15;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معرفیانبارToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label17;
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem سودیازیاناینخطToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton14;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapeBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem Simplea4Landscape2;
        private System.Windows.Forms.ToolStripMenuItem Simplea4LandscapePrint2;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripButton25;
        private System.Windows.Forms.ToolStripLabel toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem وضعیتبدهکارییابستانکاریشخصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depoOutBtn;
        private System.Windows.Forms.ToolStripMenuItem depoOuta4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depoOuta5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتکالاToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripMenuItem صورتحسابشخصToolStripMenuItem;
        /// <summary>
        /// Declared as a TextBox despite its name, so it has no Items collection or selected index.
        /// </summary>
        private System.Windows.Forms.TextBox comboBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فروشآخرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدآخرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem a5PortrateAtlasPartBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintBtnAtlasPart;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem سابقهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripSeparator toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton23;
        private System.Windows.Forms.ToolStripMenuItem residBtn;
        private System.Windows.Forms.ToolStripMenuItem havalehBtn;
        private System.Windows.Forms.ToolStripMenuItem darkhastKharidBtn;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem PrintCustomizeBtn;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx1;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx5;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx4;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx7;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx6;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn B;
        private System.Windows.Forms.DataGridViewTextBoxColumn mostarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPriceArzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn arzPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewComboBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice25;
        private System.Windows.Forms.DataGridViewTextBoxColumn hazineh;
        private System.Windows.Forms.DataGridViewTextBoxColumn btUniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn anbarPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn afpercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn minForooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn canSaveZeroPrice;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// A Telerik RadDropDownList, not a DevComponents control, despite the Ex suffix in its
        /// name.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList comboBoxEx2;
        private NumericTextBox.NTextBox nTextBox7;
        private System.Windows.Forms.Label label34;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private NumericTextBox.NTextBox nTextBox26;
        private NumericTextBox.NTextBox nTextBox28;
        private System.Windows.Forms.Label label36;
        private NumericTextBox.NTextBox nTextBox8;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private NumericTextBox.NTextBox nTextBox10;
        private System.Windows.Forms.Label label38;
        private NumericTextBox.NTextBox nTextBox9;
        private System.Windows.Forms.Label label48;
        private NumericTextBox.NTextBox nTextBox19;
        private System.Windows.Forms.Label label47;
        private NumericTextBox.NTextBox nTextBox18;
        private System.Windows.Forms.Label label46;
        private NumericTextBox.NTextBox nTextBox17;
        private System.Windows.Forms.Label label45;
        private NumericTextBox.NTextBox nTextBox16;
        private System.Windows.Forms.Label label44;
        private NumericTextBox.NTextBox nTextBox15;
        private System.Windows.Forms.Label label43;
        private NumericTextBox.NTextBox nTextBox14;
        private System.Windows.Forms.Label label42;
        private NumericTextBox.NTextBox nTextBox13;
        private System.Windows.Forms.Label label41;
        private NumericTextBox.NTextBox nTextBox12;
        private System.Windows.Forms.Label label40;
        private NumericTextBox.NTextBox nTextBox11;
        private System.Windows.Forms.Label label49;
        private NumericTextBox.NTextBox nTextBox6;
        private System.Windows.Forms.Label label50;
        private NumericTextBox.NTextBox nTextBox21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripSeparator toolStripButton40;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton41;
        private System.Windows.Forms.ToolStripMenuItem پیامکToolStripMenuItem;
        private WindowsFormsControlLibrary1.Time time1;
        private System.Windows.Forms.Label label51;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx2;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem CopyToBForooshBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToBKharidBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToDAmaniBtn;
        private System.Windows.Forms.ToolStripMenuItem CopyToPAmaniBtn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.TabItem tabItem13;
        /// <summary>
        /// A second grid; the keyboard handling in ProcessCmdKey works on grid1 only, so this grid
        /// keeps its default key behaviour.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel14;
        private System.Windows.Forms.ToolStrip toolStrip11;
        private System.Windows.Forms.ToolStripButton toolStripButton42;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx8;
        private DevComponents.DotNetBar.TabItem tabItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        /// <summary>
        /// Column fields declared after grid3; nothing in this class refers to them by name outside
        /// the declarations.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn price3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
    }
}
