/*
 * Declares part of the partial KhadamatFactor Windows Forms window: its constructors, its
 * per-instance and static working fields, helpers that find visible columns in two grids, and
 * typed fields for its controls. Each constructor first stores the values it receives and then
 * calls InitializeComponent, so those values are already set while the controls are built. The
 * next and previous column helpers read the string field wichGridFocus to pick grid1 or grid2, so
 * it must already hold one of those exact strings; otherwise they return 0. Static fields such as
 * productPk, visitorPK and motoriName belong to the type, not the instance, so every open
 * KhadamatFactor window and any other code share one copy.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyleNia
{
    public partial class KhadamatFactor : Form
    {
        /// <summary>
        /// Takes a factor type and a show type; dPK keeps its initializer value of 0 with this
        /// overload. Both strings are stored before InitializeComponent runs, so anything that call
        /// triggers can already read them.
        /// </summary>
        public KhadamatFactor(string factorType, string showType)
        {
            this.factorType = factorType;
            this.showType = showType;
            InitializeComponent();
        }
        /// <summary>
        /// Stores dPK and the factor type before InitializeComponent; showType stays null with this
        /// overload, so code that compares showType must allow for null.
        /// </summary>
        public KhadamatFactor(long dPK, string factorType)
        {
            this.factorType = factorType;
            this.dPK = dPK;
            InitializeComponent();
        }
        /// <summary>
        /// Only dPK is set here; factorType and showType both stay null. Code that reads either of
        /// them must handle that case when the window is built this way.
        /// </summary>
        public KhadamatFactor(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }
        /// <summary>
        /// Starts as an empty string rather than null, so string calls on it before any assignment
        /// do not throw.
        /// </summary>
        string residHavalehDate = string.Empty;
        /// <summary>
        /// goNew and goEdit both start false, and none of the constructors changes them.
        /// </summary>
        private bool goNew = false;
        private bool goEdit = false;
        private string factorType;
        /// <summary>
        /// Static, so a single stream reference is shared by every KhadamatFactor instance and by
        /// any other code that assigns it. A value left by one window is still there when the next
        /// one opens.
        /// </summary>
        public static System.IO.Stream dataStream;
        public static long visitorPK;
        public static string motoriName;
        public static string motoriTel;
        /// <summary>
        /// Explicitly false at type load. Because it is static, it keeps the last value written
        /// until the process ends; opening a new window does not reset it.
        /// </summary>
        public static bool motoriPardakht = false;
        /// <summary>
        /// Each instance gets its own three DataTables, created empty with no columns, so code must
        /// add columns or load data before reading rows.
        /// </summary>
        DataTable takhfifatProductTbl = new DataTable();
        DataTable takhfifatKhadamatTbl = new DataTable();
        DataTable takhfifatTbl = new DataTable();
        /// <summary>
        /// Holds long keys; despite the Tbl suffix it is a generic List, not a DataTable, and it
        /// starts empty.
        /// </summary>
        List<long> takhfifatListTbl = new List<long>();
        string takhPK = string.Empty;
        private string showType;

        /// <summary>
        /// These five static strings default to null, not empty, and are shared across instances.
        /// If a second window writes productPk, the first window sees the new value as well.
        /// </summary>
        public static string productPk;
        public static string productCode;
        public static string productName;
        public static string depoPk;
        public static string depoCode;
        private bool changeColWidth = false;
        private bool goAgain1 = false;
        /// <summary>
        /// quantity is a double starting at 0, and the flags after it start false except where an
        /// initializer says otherwise.
        /// </summary>
        private double quantity = 0;
        private bool focusToGrid = false;
        private bool grid1Empty = false;
        private string wichCol = string.Empty;
        bool d = true;
        /// <summary>
        /// Starts as an empty list of long keys owned by this instance.
        /// </summary>
        List<long> combo1PK = new List<long>();
        string status = string.Empty;
        bool checkDataStatus = false;
        string wichFocus = string.Empty;

        /// <summary>
        /// headerPK starts at 0, like dPK and uPK, until code assigns a real value.
        /// </summary>
        long headerPK = 0;

        /// <summary>
        /// ArrayList stores elements as object, so longs read back from residHavalehPK1 or delPK
        /// must be unboxed. A value added as an int cannot be unboxed directly as long and throws
        /// InvalidCastException.
        /// </summary>
        ArrayList residHavalehPK1 = new ArrayList();
        ArrayList delPK = new ArrayList();
        /// <summary>
        /// Static like the product fields above, so both description strings are shared by all
        /// instances and start as null.
        /// </summary>
        public static string hazinehDescription;
        public static string deleteDescription;
        long dPK = 0;
        private long uPK = 0;
        /// <summary>
        /// lastBedehi starts at 0 and firstTime starts true; both are per-instance.
        /// </summary>
        double lastBedehi = 0;
        bool firstTime = true;

        /// <summary>
        /// The Stimulsoft report and its viewer control are created by field initializers. Field
        /// initializers run before any constructor body, so both exist before InitializeComponent
        /// and before the constructor arguments are stored.
        /// </summary>
        Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();

        /// <summary>
        /// Read by getNextVisibleColIndex and getPrevVisibleColIndex. Only the exact,
        /// case-sensitive values "grid1" and "grid2" select a grid; any other value, including this
        /// initial empty string, makes both helpers return 0.
        /// </summary>
        private string wichGridFocus = string.Empty;
        /// <summary>
        /// Scans rightward from currentColIndex + 1 and returns the first column whose Visible is
        /// true, or 0 if none is found. Example: five columns with 0, 1 and 3 visible; from 1 it
        /// skips hidden 2 and returns 3; from 3 it checks hidden 4 and returns 0. If
        /// currentColIndex is at or past the last index, the loop never runs and the result is 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int nextVisibleColIndex = 0;
            // Two separate if blocks are used, but wichGridFocus holds one string at a time, so at
            // most one block runs.
            if (wichGridFocus == "grid1")
            {
                for (int i = currentColIndex + 1; i < this.grid1.Columns.Count; i++)
                {
                    if (this.grid1.Columns[i].Visible)
                    {
                        nextVisibleColIndex = i;
                        break; // found it
                    }
                }
            }
            // Same forward scan as the grid1 block, applied to grid2's columns.
            if (wichGridFocus == "grid2")
            {
                for (int i = currentColIndex + 1; i < this.grid2.Columns.Count; i++)
                {
                    if (this.grid2.Columns[i].Visible)
                    {
                        nextVisibleColIndex = i;
                        break; // found it
                    }
                }
            }
            return nextVisibleColIndex;
        }
        /// <summary>
        /// Scans leftward from currentColIndex - 1. Because of the i &gt; 0 bound, column 0 is
        /// never tested, and 0 is also the not-found result. Example: columns 0, 1 and 3 visible;
        /// from 3 it skips hidden 2 and returns 1; from 1 the loop does not start and 0 comes back.
        /// currentColIndex must be at most Columns.Count, or the first indexer access is out of
        /// range.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            // Despite its name, this variable holds the previous visible index; it defaults to 0
            // when no match is found.
            int nextVisibleColIndex = 0;
            if (wichGridFocus == "grid1")
            {
                for (int i = currentColIndex - 1; i > 0; i--)
                {
                    if (this.grid1.Columns[i].Visible)
                    {
                        nextVisibleColIndex = i;
                        break; // found it
                    }
                }
            }
            if (wichGridFocus == "grid2")
            {
                // Same backward scan as the grid1 block, applied to grid2's columns, with the same
                // bound that skips column 0.
                for (int i = currentColIndex - 1; i > 0; i--)
                {
                    if (this.grid2.Columns[i].Visible)
                    {
                        nextVisibleColIndex = i;
                        break; // found it
                    }
                }
            }
            return nextVisibleColIndex;
        }
        /// <summary>
        /// Walks every grid1 column and overwrites the result at each visible one, so the final
        /// value is the highest visible index. Example: five columns with 0, 1 and 3 visible gives
        /// 3. It returns 0 both when no column is visible and when only column 0 is, so callers
        /// cannot tell these cases apart. It ignores wichGridFocus.
        /// </summary>
        public int getLastVisibleColIndexGrid1()
        {
            int lastInVisibleColIndex = 0;
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                if (this.grid1.Columns[i].Visible)
                    lastInVisibleColIndex = i;
            }
            return lastInVisibleColIndex; // found it

        }
        /// <summary>
        /// Same pass over grid2's columns, returning the highest visible index or 0. Like its grid1
        /// counterpart, it does not read wichGridFocus.
        /// </summary>
        public int getLastVisibleColIndexGrid2()
        {
            int lastInVisibleColIndex = 0;
            for (int i = 0; i < this.grid2.Columns.Count; i++)
            {
                if (this.grid2.Columns[i].Visible)
                    lastInVisibleColIndex = i;
            }
            return lastInVisibleColIndex; // found it

        }
        /// <summary>
        /// grid2Empty starts true while grid1Empty starts false, so the two flags begin in opposite
        /// states.
        /// </summary>
        private bool grid2Empty = true;
        bool dontShowAnyBox = false;
        /// <summary>
        /// evsaLiaDoInsert and minForooshPriceState start false, modelPK and brandPK start at 0,
        /// and color starts as an empty string rather than null.
        /// </summary>
        private bool evsaLiaDoInsert = false;
        private long modelPK = 0;
        private long brandPK = 0;
        private bool minForooshPriceState = false;
        private string color = string.Empty;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Telerik grid field; the window mixes Telerik, DevComponents DotNetBar and standard
        /// WinForms controls, and each library has its own event and value conventions.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        /// <summary>
        /// The column helpers index grid1.Columns directly, so grid1 must already be assigned when
        /// they are called; otherwise they throw NullReferenceException.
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
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripButton11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripButton15;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معرفیانبارToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem سودیازیاناینخطToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label22;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label23;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// grid2 must likewise be assigned before getLastVisibleColIndexGrid2 runs, or before the
        /// next or previous helpers run while wichGridFocus is "grid2".
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem فروشلوازمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اجرتدستمزدToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripButton21;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton22;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton23;
        private System.Windows.Forms.ToolStripMenuItem فراخوانیحوالهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فراخوانیخودکارحوالهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فراخوانیخدماتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فراخوانیخودکارخدماتToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label24;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem کاردکسیککالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripSeparator toolStripButton27;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem دریافتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پرداختToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازخریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتهزینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سایردرآمدهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem واریزسودبانکیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جابجاییبینصندوقوبانکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندحسابداریToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripSeparator toolStripButton29;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        /// <summary>
        /// None of the column helpers reads grid3; they cover only grid1 and grid2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn time3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.ToolStripMenuItem تخفیفاتToolStripMenuItem;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem سابقهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton31;
        private System.Windows.Forms.ToolStripMenuItem انتخابطرحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بدونطرحتخفیفToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton14;
        private System.Windows.Forms.ToolStripMenuItem print1Page;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem print1PageAF;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem print1PageBrand;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem print3Page;
        private System.Windows.Forms.ToolStripMenuItem چاپکاملToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator ssToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورمجموعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورلوازمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورخدماتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem PrintProductBtn;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem PrintDaraeeBtn;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem daghiPrintBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        /// <summary>
        /// Typed column fields let code reach a column directly instead of by name string. Each
        /// exposes the Visible flag that the helpers above test when skipping columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand1;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifat;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifatPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice23;
        /// <summary>
        /// In a DataGridViewComboBoxColumn, a cell value that is not in the column's item list
        /// makes the DataGridView raise its DataError event, so values written into af cells must
        /// match its items.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        /// <summary>
        /// Check box cells start with a null value until set, so code that reads daghi or bforooshm
        /// must handle null as well as true and false.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn daghi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bforooshm;
        private System.Windows.Forms.DataGridViewTextBoxColumn bforooshmquantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn anbarPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn afpercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;
        private System.Windows.Forms.DataGridViewTextBoxColumn minForooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn canSaveZeroPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn mostarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart1Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart2Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn mabnaUniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn product1;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifat1;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice23_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifatPercent1;
        /// <summary>
        /// af1 is a combo box column and follows the same rule as af: cell values must be among its
        /// items, or DataError is raised.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn af1;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamirkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sherkatPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamirkarPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn description1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPercent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sahmSherkat;
        private System.Windows.Forms.DataGridViewTextBoxColumn sahmPeymankar;
        /// <summary>
        /// bforooshm1 is a check box column, so its cells may also hold null before they are first
        /// set.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn bforooshm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bforooshmquantity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart2Percent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart1Percent1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        /// <summary>
        /// Three Telerik RadDropDownList fields are declared. Their selection API differs from the
        /// standard ComboBox fields such as comboBox1, so code that reads them uses Telerik
        /// members.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private System.Windows.Forms.Label label32;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Declared as a standard PictureBox; like every control field here, it stays null until
        /// something assigns it.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem قفلفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اینفاکتورراقفلکنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اینفاکتوررابازکنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem;
        /// <summary>
        /// Last control field; like the other control fields it starts null, so handlers must not
        /// run before it is assigned.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem چاپسفارشیToolStripMenuItem;
    }
}
