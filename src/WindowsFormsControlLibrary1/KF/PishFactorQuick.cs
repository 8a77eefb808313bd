/*
 * Provides a WinForms user control for entering line items in a grid (grid1), with a second grid
 * (grid3) that lists product search results. ProcessCmdKey takes over Enter and the arrow keys
 * while focusToGrid is true. It uses the visible-column helpers to move the current cell across
 * visible columns and rows, and Down can hand focus to grid3 when grid3 is showing.
 * grid1_CellBeginEdit records which column is being edited (wichCol) and whether it is a quantity
 * or price column (d), so other handlers can read that state. Static fields, including _instance,
 * hold values that are shared by every instance of the control. combo1ExShow turns off grid key
 * handling before it puts a combo box in front of the grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Cache;
using System.Globalization;
using NumericTextBox;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Public.DBManagement;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using System.Management;
using System.Net.NetworkInformation;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        /// <summary>
        /// Sets the static _instance before InitializeComponent runs, so any code that goes through
        /// _instance during or after initialization reaches this newest control. Each new
        /// construction overwrites the reference left by the previous one.
        /// </summary>
        public PishFactorQuick()
        {
            _instance = this;
            InitializeComponent();
        }
        /// <summary>
        /// Shared by all instances and replaced by every constructor call, so it always points at
        /// the most recently created control, not necessarily the one on screen.
        /// </summary>
        public static PishFactorQuick _instance;

        #region |  Variable  |

        bool goNew = false;
        /// <summary>
        /// Fixed tag string for this control; it is only assigned here and never changed in the
        /// code shown.
        /// </summary>
        string factorType = "pishfactorquick";
        string showType;
        bool goEdit = false;
        long winFactorPK = 0;

        string residHavalehDate = string.Empty;

        /// <summary>
        /// Static fields from here on belong to the type, not to an instance, so a value written by
        /// one control stays visible to every other one until something overwrites it.
        /// </summary>
        public static string productPk = string.Empty;
        public static string productCode = string.Empty;
        public static string productName = string.Empty;
        public static string depoPk = string.Empty;
        public static string depoCode = string.Empty;
        public static string ashkhasName = string.Empty;
        public static string hazinehDescription = string.Empty;

        double quantity = 0;
        /// <summary>
        /// Gate for ProcessCmdKey: Enter and arrow keys are intercepted only while this is true.
        /// combo1ExShow sets it back to false.
        /// </summary>
        bool focusToGrid = false;
        /// <summary>
        /// Lower-case name of the grid1 column being edited, written by grid1_CellBeginEdit. It
        /// keeps its old value when the edited column is not one that method recognizes.
        /// </summary>
        string wichCol = string.Empty;
        /// <summary>
        /// Written by grid1_CellBeginEdit: true when the edited column is one of the listed
        /// quantity or price columns, false for any other column.
        /// </summary>
        bool d = true;
        string status = string.Empty;
        string wichFocus = string.Empty;
        long headerPK = 0;
        ArrayList delPK = new ArrayList();
        long dPK = 0;
        /// <summary>
        /// A report object and a viewer control are created for each instance of this control.
        /// </summary>
        StiReport st = new Stimulsoft.Report.StiReport();
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();
        /// <summary>
        /// When true, grid1_CellBeginEdit returns without updating d or wichCol.
        /// </summary>
        bool dontDoActions = false;
        bool dontDoActionWhenSaving = false;
        long firstFactorNo = 0;
        long firstCustomer = 0;
        string firstCustomerName = string.Empty;
        string residHavalehStatus = string.Empty;
        string residHavalehStatus1 = string.Empty;

        /// <summary>
        /// Static like the fields above, so deletion permission and the related-record values are
        /// shared by every instance of the control.
        /// </summary>
        public static bool hasPermitToDeleteFactor = false;
        public static string deleteDescription = string.Empty;
        public static long relatedFactorPK = 0;
        public static long relatedFactorCode = 0;
        public static string relatedFactorType = string.Empty;
        bool goAgain1 = false;
        long uPK = 0;
        /// <summary>
        /// Filled by GetFirstVisibleColIndex; ProcessCmdKey reads it when Enter wraps to the next
        /// row.
        /// </summary>
        int firstVisibleColIndex = 0;
        ArrayList deletedRowsPK = new ArrayList();
        bool minForooshPriceState = false;
        long oldCustomerPK = 0;
        bool checkDataStatus = false;
        string wichContactTxt = string.Empty;

        #endregion

        #region |  Controls  |

        /// <summary>
        /// Control fields created and laid out by InitializeComponent. The grid1 column fields
        /// further down (radif through oldQuantity) carry the column names that grid1_CellBeginEdit
        /// compares against.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton14;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ضخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortratePrintWithSerialBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape;
        private System.Windows.Forms.ToolStripMenuItem simpleA5PortrateWithSerialBtnLandScape1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapeBtn;
        private System.Windows.Forms.ToolStripMenuItem daraeeA4LandscapePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortrateBtn;
        private System.Windows.Forms.ToolStripMenuItem simpleA4PortratePrintBtn;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem Simplea4Landscape2;
        private System.Windows.Forms.ToolStripMenuItem Simplea4LandscapePrint2;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem PrintCustomizeBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripButton15;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label1;
        private Calendar calendar2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripSeparator toolStripButton25;
        private System.Windows.Forms.ToolStripLabel toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Label quantityTotalPriceLbl;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label afTotalPriceLbl;
        private System.Windows.Forms.Label totalPrice1TotalPriceLbl;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label totalPrice2TotalPriceLbl;
        private System.Windows.Forms.Label takhfifTotalPriceLbl;
        private System.Windows.Forms.Label label32;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private Calendar calendar1;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label25;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        /// <summary>
        /// Columns of grid2.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn date2;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox companyTxt;
        private System.Windows.Forms.TextBox familyTxt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox telTxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox addressTxt;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.TextBox mobileTxt;
        private System.Windows.Forms.Label label19;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        /// <summary>
        /// Columns of grid4.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn code4;
        private System.Windows.Forms.DataGridViewTextBoxColumn name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label33;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.CheckBox label31;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        /// <summary>
        /// Columns of grid5.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn title5;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk5;
        private System.Windows.Forms.TextBox textBox3;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تغییرنامکالاToolStripMenuItem;
        /// <summary>
        /// grid1's line-item columns. Key navigation works on their index order and on their
        /// Visible flags.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;
        private System.Windows.Forms.DataGridViewTextBoxColumn kharidPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sood;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewComboBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn afpercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn minForooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn canSaveZeroPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart1Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPart2Percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldQuantity;
        /// <summary>
        /// grid3's result columns. Grid3_Refresh stores each product's pk in the Tag of the code3
        /// cell and shows the code in its Value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial3;
        private System.Windows.Forms.DataGridViewTextBoxColumn minFP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        #endregion

        /// <summary>
        /// Scans from index 0 and stores the first visible column's index in the field instead of
        /// returning it. For example, with columns 0 and 1 hidden and column 2 visible, the field
        /// becomes 2. If no column is visible, the field keeps its previous value.
        /// </summary>
        private void GetFirstVisibleColIndex()
        {
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    firstVisibleColIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks columns from currentColIndex + 1 to the right and returns the first visible one.
        /// It returns 0 when none is found, and callers treat that 0 as "nothing further on this
        /// row". For example, with 5 columns, current 2, column 3 hidden and column 4 visible, it
        /// returns 4. With current 4 the loop never runs and it returns 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int nextVisibleColIndex = 0;
            for (int i = currentColIndex; i < grid1.Columns.Count - 1; i++)
            {
                if (grid1.Columns[i + 1].Visible == true)
                {
                    nextVisibleColIndex = i + 1;
                    break;
                }
            }
            return nextVisibleColIndex;
        }

        /// <summary>
        /// Walks left from currentColIndex - 1 but stops before index 0, so column 0 is never
        /// tested and 0 is also the "not found" result. For example, with current 3, column 2
        /// hidden and column 1 visible, it returns 1. With current 1 the loop is skipped and it
        /// returns 0.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int prevVisibleColIndex = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    prevVisibleColIndex = i;
                    break;
                }
            }
            return prevVisibleColIndex;
        }

        /// <summary>
        /// Runs through every column and keeps overwriting the result, so the last visible index
        /// wins. It returns 0 when no column is visible.
        /// </summary>
        public int getLastVisibleColIndex()
        {
            int lastVisibleColIndex = 0;
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    lastVisibleColIndex = i;
                }
            }
            return lastVisibleColIndex;
        }

        /// <summary>
        /// Acts only when focusToGrid is true and the message is one of the two key-press codes
        /// tested below. Each handled key returns true so the grid's own key handling does not also
        /// run. Every other case goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (focusToGrid == true)
            {
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    switch (keyData)
                    {
                        // Enter moves like reading order: to the next visible column on the same
                        // row, or to the start of the next row after the last visible column. On
                        // the last row the row index goes out of range, the exception is
                        // swallowed, and the key is still consumed.
                        case Keys.Enter:
                            {
                                try
                                {
                                    int z = 0;
                                    for (int i = 0; i < grid1.Columns.Count; i++)
                                    {
                                        if (grid1.Columns[i].Visible == true)
                                        {
                                            z = z + 1;
                                        }
                                    }
                                    // Wrap case. For example, if column 6 is the last visible one
                                    // and the cell is at column 6 of row 2, the current cell
                                    // becomes the first visible column of row 3.
                                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                                    {
                                        GetFirstVisibleColIndex();
                                        grid1.CurrentCell = grid1[firstVisibleColIndex, grid1.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        int col = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                        // 0 here is the "no visible column to the right" result
                                        // from getNextVisibleColIndex, so the move drops to column
                                        // 0 of the next row instead of staying on the same row.
                                        if (col == 0)
                                        {
                                            grid1.CurrentCell = grid1[col, grid1.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            grid1.CurrentCell = grid1[col, grid1.CurrentCell.RowIndex];
                                        }
                                    }
                                }
                                catch { }
                                return true;
                            }
                        // Right moves toward lower column indexes through getPrevVisibleColIndex,
                        // and Left toward higher ones, the reverse of index order.
                        case Keys.Right:
                            {
                                try
                                {
                                    int col = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[col, grid1.CurrentCell.RowIndex];
                                }
                                catch { }
                                return true;
                            }
                        case Keys.Left:
                            {
                                try
                                {
                                    int col = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[col, grid1.CurrentCell.RowIndex];
                                }
                                catch { }
                                return true;
                            }
                        // On the first row the index becomes -1, the indexer throws, and the empty
                        // catch turns the key into a no-op.
                        case Keys.Up:
                            {
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                }
                                catch { }
                                return true;
                            }
                        // When the search results in grid3 are showing, Down moves focus into that
                        // list instead of moving down a row in grid1.
                        case Keys.Down:
                            {
                                try
                                {
                                    if (grid3.Visible == true)
                                    {
                                        grid3.Focus();
                                    }
                                    else
                                    {
                                        grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                                    }
                                }
                                catch { }
                                return true;
                            }
                    }
                }
            }
            // Reached for any key not handled above and whenever focusToGrid is false.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds grid3 from the products table. It keeps rows whose name or serialNo contains
        /// value and that are either type 1 with the current fpCode, or type 3. It hides grid3 when
        /// nothing matches but never makes it visible, so showing the list is left to the caller.
        /// </summary>
        private void Grid3_Refresh(string value)
        {
            grid3.Rows.Clear();
            // Doubles single quotes so the text cannot end the SQL string literal early; for
            // example, O'Neil becomes O''Neil. A null value becomes empty, giving '%%', which
            // matches any row whose name or serialNo is non-null.
            string safeValue = (value ?? string.Empty).Replace("'", "''");
            DataTable dt = new DataTable();
            MainAction ma0 = new MainAction();
            dt = ma0.PublicSelectThread("select * from products where  ((name like('%" + safeValue + "%') or serialNo like('%" + safeValue + "%')) and fpCode = " + Public.PublicVars.fpCode.ToString() + " and type = 1 ) or  ((name like('%" + safeValue + "%') or serialNo like('%" + safeValue + "%')) and type = 3)", Public.PublicVars.publicConString);
            if (dt.Rows.Count > 0)
            {
                // Adds all result rows at once after the Clear, then fills them by index. The
                // product pk goes into the code3 cell's Tag, and the minimum price is formatted
                // through Public.Class1.money.
                grid3.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid3["code3", i].Tag = dt.Rows[i]["pk"].ToString();
                    grid3["code3", i].Value = dt.Rows[i]["code"].ToString();
                    grid3["name3", i].Value = dt.Rows[i]["name"].ToString();
                    grid3["serial3", i].Value = dt.Rows[i]["serialNo"].ToString();
                    grid3["minFP3", i].Value = Public.Class1.money(dt.Rows[i]["minForooshPrice"].ToString());
                }
            }
            // Tests the grid's own row count rather than the DataTable's to decide whether to hide
            // the result list.
            if (grid3.Rows.Count == 0)
            {
                grid3.Visible = false;
            }
        }

        /// <summary>
        /// Stores the value in contactPK as given. Nothing is checked or reloaded here.
        /// </summary>
        public void SetContactPK(long conPK)
        {
            contactPK = conPK;
        }

        /// <summary>
        /// Stores both values as a pair as given. Nothing is checked or reloaded here.
        /// </summary>
        public void SetExInfo(long exPK1, string exType1)
        {
            exPK = exPK1;
            exType = exType1;
        }

        /// <summary>
        /// Runs before a grid1 cell enters edit mode, and only when dontDoActions is false. It sets
        /// d and wichCol for code that runs later while the edit goes on.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    // Sets d to true when the edited column is any of the listed quantity or price
                    // columns. If any lookup in this chain throws, the empty catch below skips the
                    // rest, and d and wichCol keep their previous values.
                    if (grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["uniqPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice1"].Index == e.ColumnIndex || grid1.Columns["takhfifPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice2"].Index == e.ColumnIndex || grid1.Columns["totalPrice3"].Index == e.ColumnIndex || grid1.Columns["hazineh"].Index == e.ColumnIndex || grid1.Columns["uniqPriceArzi"].Index == e.ColumnIndex || grid1.Columns["arzPrice"].Index == e.ColumnIndex)
                    {
                        d = true;
                    }
                    else
                    {
                        d = false;
                    }

                    // The column name comes from grid1.CurrentCell, not from e.ColumnIndex. It is
                    // lower-cased before each comparison, so a designer name such as kalaCode
                    // matches "kalacode". A column missing from this list leaves wichCol
                    // unchanged.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kalacode")
                    {
                        wichCol = "kalacode";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                    {
                        wichCol = "product";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                    {
                        wichCol = "serial";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "mostarname")
                    {
                        wichCol = "mostarname";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                    {
                        wichCol = "depo";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "unit")
                    {
                        wichCol = "unit";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        wichCol = "bigunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        wichCol = "littleunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "quan")
                    {
                        wichCol = "quan";
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        wichCol = "uniqpricearzi";
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        wichCol = "arzprice";
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        wichCol = "uniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice1")
                    {
                        wichCol = "totalprice1";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        wichCol = "takhfifprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice2")
                    {
                        wichCol = "totalprice2";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                    {
                        wichCol = "af";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "afprice")
                    {
                        wichCol = "afprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        wichCol = "hazineh";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "btuniqprice")
                    {
                        wichCol = "btuniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        wichCol = "totalprice3";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "description")
                    {
                        wichCol = "description";
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Centers comboBoxEx1 over grid1 using integer division. For example, with grid1 Left 10
        /// and Width 600 and a combo Width of 200, the combo's Left becomes 10 + 300 - 100 = 210.
        /// </summary>
        private void combo1ExShow()
        {
            comboBoxEx1.Left = grid1.Left + grid1.Width / 2 - comboBoxEx1.Width / 2;
            comboBoxEx1.Top = grid1.Top + grid1.Height / 2 - comboBoxEx1.Height / 2;
            // Cleared before the combo takes focus so ProcessCmdKey stops capturing Enter and the
            // arrow keys, which leaves them to the combo box.
            focusToGrid = false;
            comboBoxEx1.Visible = true;
            comboBoxEx1.BringToFront();
            // Preselects the first entry. The combo needs at least one item here, because setting
            // SelectedIndex to 0 on an empty list throws.
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx1.Focus();
            comboBoxEx1.Select();
        }
    }
}
