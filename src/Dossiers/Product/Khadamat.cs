/*
 * Lists, groups and navigates products of type 4 for the current fpCode in a Windows Forms window.
 * Khadamat_Load drives the setup: it checks access, applies the saved list font, fills the
 * radDropDownList1 and comboBox2 pickers, loads grid1 and then builds and expands the group tree.
 * The refresh methods each run SQL through DBManagement.MainAction.PublicSelect and copy the
 * returned rows into a control. Several fields carry state between these methods: selectedPK picks
 * the row to reselect in grid1, combo2PK maps comboBox2 items to keys, and mfGroupCode gathers the
 * tags of checked tree nodes. ProcessCmdKey takes over Enter and the arrow keys for grid2, but
 * only while focusToGrid is true.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;


namespace Dossiers.Product
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Starts true; no code here reads or changes it.
        /// </summary>
        bool d = true;
        /// <summary>
        /// Key passed to the second constructor. It stays 0 when the parameterless constructor is
        /// used.
        /// </summary>
        long dPK;
        /// <summary>
        /// Runs in parallel with comboBox2.Items: combo2Refresh stores the ProductsScale pk of item
        /// i at index i, so a selected index can be turned into its key.
        /// </summary>
        long[] combo2PK;
        string wichCol = string.Empty;
        string txtFind;
        string wichGrid;
        /// <summary>
        /// Holds the Tag strings of checked tree nodes, added by CollectCheckedGroupCodes in
        /// depth-first order. Nothing here clears it, so each collection pass adds to what earlier
        /// passes left.
        /// </summary>
        ArrayList mfGroupCode = new ArrayList();
        /// <summary>
        /// Turns on the custom grid2 key handling in ProcessCmdKey. It starts false, so keys take
        /// their normal route until some code sets it.
        /// </summary>
        bool focusToGrid = false;
        string status = string.Empty;
        long groupCode = 0;
        bool afterSelect = false;
        /// <summary>
        /// When it is not 0, grid1_Refresh moves the current cell to the row whose pk equals this
        /// value after a reload.
        /// </summary>
        long selectedPK = 0;
        /// <summary>
        /// Khadamat_Load sets this to "1".
        /// </summary>
        string searchMode = string.Empty;
        string firstName = string.Empty;
        string oldBarcode = string.Empty;
        long oldCode = 0;
        double oldMinForooshPrice = 0;
        double lastPrice = 0;
        long lastArzPK = 0;
        double lastArzPrice = 0;
        double lastUniqPriceArzi = 0;



        /// <summary>
        /// These static fields belong to the class, not to one window, so every Khadamat instance
        /// and any other code in the program sees and shares the same values.
        /// </summary>
        public static long kolPK;
        public static long moeenPK;
        public static long tafsili1PK;
        public static long tafsili2PK;
        public static long tafsili3PK;
        public static long tafsili4PK;

        /// <summary>
        /// Static like the pk fields above, so a value written here stays after the form closes and
        /// is seen by every instance.
        /// </summary>
        public static long kolCode;
        public static long moeenCode;
        public static long tafsili1Code;
        public static long tafsili2Code;
        public static long tafsili3Code;
        public static long tafsili4Code;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem بروزرسانیToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private System.Windows.Forms.ToolStripMenuItem گذاشتنگروهدرنامکالاToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گردشیککالاToolStripMenuItem;
        private System.Windows.Forms.Label label28;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.Label label36;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private System.Windows.Forms.CheckBox checkBox3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox6;
        private NumericTextBox.NTextBox nTextBox6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label40;
        private NumericTextBox.NTextBox nTextBox7;
        private DevComponents.Editors.IntegerInput integerInput1;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.DataGridViewTextBoxColumn type2;
        private System.Windows.Forms.DataGridViewTextBoxColumn price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPercent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn help;
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private System.Windows.Forms.TextBox textBox3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid6;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode5;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private WindowsFormsControlLibrary1.PublicCode publicCode1;
        private System.Windows.Forms.Label label47;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private WindowsFormsControlLibrary1.ProductsVisitorSetting productsVisitorSetting1;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton13;
        private System.Windows.Forms.ToolStripMenuItem خروجیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیToolStripMenuItem;
        private NumericTextBox.NTextBox nTextBox10;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.ToolStripMenuItem اختصاصگروهیکالاهابهدستههاToolStripMenuItem;
        private System.Windows.Forms.RichTextBox textBox1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private NumericTextBox.NTextBox nTextBox13;
        private NumericTextBox.NTextBox nTextBox12;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private NumericTextBox.NTextBox nTextBox14;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ToolStripMenuItem تبدیلکالاهایمتفرقهانتخابشدهبهکالاهایاصلیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator line1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشبافونتانگلیسیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشبافونتفارسیToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn name6;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialNo6;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode6;
        private System.Windows.Forms.DataGridViewTextBoxColumn description6;

        /// <summary>
        /// Returns the index of the first visible grid2 column to the right of currentColIndex in
        /// index order, or 0 if none is found. Since 0 is also the sentinel, callers treat 0 as
        /// "wrap to the first column". Example: with columns 0 to 5 and column 3 hidden,
        /// currentColIndex 2 gives 4, and currentColIndex 5 gives 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int nextVisibleCol = 0;
            for (int i = currentColIndex + 1; i < grid2.Columns.Count; i++)
            {
                if (grid2.Columns[i].Visible)
                {
                    nextVisibleCol = i;
                    break;
                }
            }
            return nextVisibleCol;
        } //getNextVisibleColIndex
        /// <summary>
        /// Scans down from currentColIndex - 1 and stops before index 0, so column 0 is never
        /// tested. If no visible column is found in that range, it returns 0, which puts the caret
        /// on the first column. Example: from column 4 with column 3 hidden and column 2 visible,
        /// the result is 2.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int nextVisibleCol = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (grid2.Columns[i].Visible)
                {
                    nextVisibleCol = i;
                    break;
                }
            }
            return nextVisibleCol;
        }//getPrevVisibleColIndex
        /// <summary>
        /// Starts at each root node and checks every node in the tree whose Tag text equals
        /// placePK. Nodes that do not match keep their current check state.
        /// </summary>
        private void CheckPlaceNodesInTree(TreeView treeView, string placePK)
        {
            // Visit each node recursively.
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CheckPlaceNodes(n, placePK);
            }
        }//check tree in arz
        /// <summary>
        /// Adds the tags of all checked nodes, at any depth, to mfGroupCode. Run it after the user
        /// has finished checking nodes, and clear the list first if only the current selection is
        /// wanted.
        /// </summary>
        private void CollectCheckedGroupCodesInTree(TreeView treeView)
        {
            // Visit each node recursively.
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CollectCheckedGroupCodes(n);
            }
        }//get checkNode
        /// <summary>
        /// Compares the Tag through ToString, so placePK must be the same text form as the stored
        /// key. EnsureVisible expands the ancestors of a matching node and scrolls to it. The
        /// recursion continues below a match, so descendants with the same key are checked too.
        /// </summary>
        private void CheckPlaceNodes(TreeNode treeNode, string placePK)
        {
            // Check the node.
            if (treeNode.Tag.ToString() == placePK)
            {
                treeNode.Checked = true;
                treeNode.EnsureVisible();
            }
            // Visit each node recursively.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                CheckPlaceNodes(tn, placePK);
            }
        }//check tree in arz
        /// <summary>
        /// Collects a parent before its children, so mfGroupCode follows the tree's top-down order.
        /// A checked parent does not imply its children: each node is added only if it is checked
        /// itself.
        /// </summary>
        private void CollectCheckedGroupCodes(TreeNode treeNode)
        {
            // Collect the node.
            if (treeNode.Checked)
            {
                mfGroupCode.Add(treeNode.Tag.ToString());
            }
            // Visit each node recursively.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                CollectCheckedGroupCodes(tn);
            }
        }//get checkNode
        //**************************************
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            
            // Everything below runs only while focusToGrid is set. Otherwise keys go straight to
            // the base class.
            if (focusToGrid)
            {
                // 256 and 260 are the Windows key-down and system-key-down messages, so key
                // releases and character messages pass through untouched.
                if (msg.Msg == 256 || msg.Msg == 260)  // key down
                {
                    // if key code was a special key 

                    switch (keyData)
                    {
                        // Enter moves right to the next visible column. When
                        // getNextVisibleColIndex returns 0 (no visible column is left), it wraps
                        // to column 0 of the next row. Example: on the last visible column of row
                        // 2, the caret goes to [0, 3]. On the last row the index is out of range,
                        // and the empty catch leaves the caret where it was.
                        case Keys.Enter:
                            try
                            {
                                //دستور زیر برای این است که دفعه دوم که وارد تابع می شویم
                                //مقدار متغیر صفر شود
                                int count = 0;
                                for (int i = 0; i < grid2.Columns.Count; i++)
                                {
                                    if (grid2.Columns[i].Visible)
                                    {
                                        count++;
                                    }
                                }
                                int colIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                if (colIndex == 0)
                                {
                                    grid2.CurrentCell = grid2[colIndex, grid2.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    grid2.CurrentCell = grid2[colIndex, grid2.CurrentCell.RowIndex];
                                }
                                // Extra wrap: if the new column index equals the total column
                                // count plus one, move to column 0 of the next row.
                                if (grid2.CurrentCell.ColumnIndex == grid2.Columns.Count + 1)
                                {
                                    grid2.CurrentCell = grid2[0, grid2.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch { }
                            // Returning true marks the key as handled, so grid2 does not also
                            // apply its own Enter action and move the caret a second time.
                            return true;
                        // Right goes to the lower column index and Left to the higher one. Both
                        // skip hidden columns.
                        case Keys.Right:
                            try
                            {
                                int colIndex = getPrevVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                grid2.CurrentCell = grid2[colIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        case Keys.Left:
                            try
                            {
                                int colIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                grid2.CurrentCell = grid2[colIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        // Up and Down keep the column and change the row by one. On the first or
                        // last row the indexer throws, and the empty catch leaves the caret where
                        // it was.
                        case Keys.Up:
                            try
                            {
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex - 1];
                            }
                            catch { }
                            return true;
                        case Keys.Down:
                            try
                            {
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex + 1];
                            }
                            catch { }
                            return true;
                    }
                }
            }
           
            // Any key not handled above, or any key while focusToGrid is false, gets the default
            // form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public Khadamat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dPK is set before InitializeComponent, so designer-created controls and their events
        /// already see the key.
        /// </summary>
        public Khadamat(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        #region grid

        /// <summary>
        /// An empty query means the default: all type 4 products for the current fpCode, sorted by
        /// name. A custom query must return the columns pk, code, name, serial, barcode and type
        /// under those names, because they are read by name below.
        /// </summary>
        private void grid1_Refresh(string query)
        {
            if (query == string.Empty)
            {
                query = "select pk,code,name,serialNo as serial,barcode,type from Products where (type = 4) and fpCode = " + PublicVars.fpCode + " order by name";
            }
            // The grid is cleared and then sized in one Rows.Add call. Rows are filled by position
            // i, so row i of the grid matches row i of the DataTable.
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect(query);
            if (dt.Rows.Count >= 1)
            {
                grid1.Rows.Add(dt.Rows.Count);

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    grid1["pk", i].Value = dt.Rows[i]["pk"];
                    // code is stored as a long, so it sorts and compares as a number. A NULL code
                    // makes Convert.ToInt64 throw.
                    grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                    grid1["name", i].Value = dt.Rows[i]["name"];
                    grid1["serial", i].Value = dt.Rows[i]["serial"];
                    grid1["barcode", i].Value = dt.Rows[i]["barcode"];
                    grid1["type", i].Value = dt.Rows[i]["type"];

                    // With the default query every row has type 4, so these two colours apply only
                    // when a caller passes a query that returns other types.
                    if (grid1["type", i].Value != null)
                    {
                        if (grid1["type", i].Value.ToString() == "1") // khedmat morafegh kalas
                        {
                            grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                        if (grid1["type", i].Value.ToString() == "3") // kharej az system
                        {
                            grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                    }
                    i++;
                }

                // Reselects the row that was active before the reload. If several rows share
                // selectedPK, the loop ends on the last of them.
                if (this.selectedPK != 0)
                {
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        if (Convert.ToInt64(grid1.Rows[j].Cells["pk"].Value) == this.selectedPK)
                        {
                            grid1.CurrentCell = grid1["name", j];
                        }
                    }
                }
            }
            // The name column header shows the row count. Example: 12 loaded rows add " (12)" to
            // the header text. With no rows it shows " (0)".
            grid1.Columns["name"].HeaderText = "نام خدمت" + " (" + grid1.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// Sets a type 4 row to white. A row whose type cell is empty throws here, because
        /// Value.ToString is called without a null check.
        /// </summary>
        private void SetRowColor(int rowIndex)
        {
            if (grid1["type", rowIndex].Value.ToString() == "4") // khedmat
            {
                grid1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion
        #region combo
        /// <summary>
        /// Builds one comboBox2 item for each ProductsScale row, sorted by bigUnit. Each row needs
        /// three more queries to get the names of its big, little and third units. Example: units
        /// named A, B and C with scales 1, 10 and 100 give the text "A(1) - B(10) - C(100)". Every
        /// unit pk must exist in ProductsUnits, or Rows[0] throws.
        /// </summary>
        private void combo2Refresh()
        {
            //comboBox2
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect("select * from ProductsScale where fpCode = " + PublicVars.fpCode + " order by bigUnit");
            // The array is resized to match the rows just read. Index i here and item i in the
            // combo refer to the same scale as long as the combo was empty before this call.
            combo2PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataTable dt0 = new DataTable();
                dt0 = DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[i]["bigUnit"]);
                DataTable dt1 = new DataTable();
                dt1 = DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[i]["littleUnit"]);
                DataTable dt2 = new DataTable();
                dt2 = DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[i]["thirdUnit"]);
                comboBox2.Items.Add(dt0.Rows[0]["name"] + "(" + dt.Rows[i]["bigScale"] + ")" + " - " + dt1.Rows[0]["name"] + "(" + dt.Rows[i]["littleScale"] + ")" + " - " + dt2.Rows[0]["name"] + "(" + dt.Rows[i]["thirdScale"] + ")");
                combo2PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }
        #endregion
        #region ragridview
        /// <summary>
        /// Binds radGridView3 to the names of the type 4 products in one group.
        /// </summary>
        private void RadGrid3_Refresh(long groupCode)
        {
            DataTable dt07 = new DataTable();
            dt07 = DBManagement.MainAction.PublicSelect("select Name from products where fpCode = " + PublicVars.fpCode + " and type = 4 and  [group] = " + groupCode);
            if (dt07.Rows.Count < 0)
            {
                return;
            }
            radGridView3.DataSource = dt07;
            // Puts radGridView3 at the right edge of treeView1 (tree X plus tree width) and keeps
            // its current Y, so the list sits next to the tree.
            radGridView3.Location = new System.Drawing.Point(Convert.ToInt16(treeView1.Location.X) + Convert.ToInt16(treeView1.Width), radGridView3.Location.Y);
            radGridView3.Width = 125;
        }
        #endregion
        #region xctvRd
        /// <summary>
        /// Adds one dropdown item for each arz row, sorted by name. The row's pk goes in Tag and
        /// its name in Text, so code that reads the selection reads its key from Tag. Each item
        /// gets its own Tahoma 12 font.
        /// </summary>
        private void Rad1_Refresh()
        {
            DataTable dt1 = new DataTable();
            dt1 = DBManagement.MainAction.PublicSelect("select * from arz where fpCode = " + PublicVars.fpCode + " order by name  ");
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                    item.Tag = dt1.Rows[i]["pk"];
                    item.Text = dt1.Rows[i]["name"].ToString();
                    System.Drawing.Font f = new System.Drawing.Font("tahoma",12,System.Drawing.FontStyle.Regular);
                    item.Font = f;
                    radDropDownList1.Items.Add(item);

                }
            }
        }
        #endregion
        //*******************************
        System.Collections.ArrayList wordsInSentence = new System.Collections.ArrayList();
        //**********************************
        bool beNew = true;
        /// <summary>
        /// Runs after a drop into textBox1 (wired up in Khadamat_Load). If the character before the
        /// caret is not a space, it selects one character at the caret and pastes a space over it.
        /// The SelectionStart &gt; 0 test also keeps Substring from getting a negative index. The
        /// space goes through the clipboard, so whatever was there before is replaced.
        /// </summary>
        private void textBox1_DragDrop(object sender, EventArgs e)
        {
            if (textBox1.SelectionStart > 0 && textBox1.Text.Substring(textBox1.SelectionStart - 1, 1) != " ")
            {
                textBox1.Select(textBox1.SelectionStart, 1);
                Clipboard.SetText(" ");
                textBox1.Paste();
            }
        }

        /// <summary>
        /// Any exception stops the rest of the setup and is shown in a message box, so controls
        /// after the failing step stay empty.
        /// </summary>
        private void Khadamat_Load(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cs = new Public.Class1();
                // The grid template is applied before any rows are loaded, so grid1_Refresh fills
                // an already styled grid.
                cs.GridTemplate(grid1,"public");
                textBox1.DragDrop += new DragEventHandler(textBox1_DragDrop);
                this.Text = this.Text + "-" + PublicVars.fpName + "-" + Public.PublicVars.userName;
                // Close does not leave this method, so the rest of the setup still runs even after
                // the access message is shown.
                if (Public.Class1.HasAccess("khadamat") == false)
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                // Only the two font names handled below change grid1. Any other saved value leaves
                // the designer font in place.
                Public.PublicVars.GetProductsListFont();
                if (Public.PublicVars.productsListFont == "tahoma")
                {
                    Public.PublicVars.setProductsListFont("tahoma");
                    Font f = new Font("tahoma", 10, FontStyle.Regular);
                    grid1.Font = f;
                }
                if (Public.PublicVars.productsListFont == "b traffic")
                {
                    Public.PublicVars.setProductsListFont("b traffic");
                    Font f = new Font("b traffic", (10), FontStyle.Bold);
                    grid1.Font = f;
                }
                Rad1_Refresh();
                if (radDropDownList1.Items.Count > 0)
                {
                    radDropDownList1.SelectedIndex = 0;
                }
                publicCode1.source = "khadamat";
                // tabItem11 is shown when lock level 19 passes or when there is no lock at all.
                // Nothing here hides it otherwise.
                if (Public.Class1.DetermineLockLevel(19))
                {
                    tabItem11.Visible = true;
                }
                if ((PublicVars.hasLock) == false)
                {
                    tabItem11.Visible = true;
                }

                // checkBox1 is shown when there is no lock, or when the lock level is exactly "5".
                if (PublicVars.hasLock)
                {
                    if (PublicVars.lockLevel == "5")
                    {
                        checkBox1.Visible = true;
                    }
                    else
                    {
                        checkBox1.Visible = false;
                    }
                }
                else
                {
                    checkBox1.Visible = true;
                }

                //این متغیر سر راهی ایجاد شده
                //که نوع گشتن را در لیست کالاها نگه دارد
                searchMode = "1";
                combo2Refresh();
                if (comboBox2.Items.Count > 0)
                {
                    comboBox2.SelectedIndex = (0);
                }

                // An empty string selects grid1_Refresh's default type 4 query.
                grid1_Refresh("");
                tv_Refresh();
                // tv_Refresh ends by collapsing the tree, so ExpandAll has to come after it for
                // the tree to start fully open.
                treeView1.ExpandAll();
                DataTable dt13 = new DataTable();
                DBManagement.MainAction ma = new DBManagement.MainAction();
                if (PublicVars.showForooshInProducts)
                {
                    tabControl2.Tabs["tabItem3"].Visible = true;
                }
                else
                {
                    tabControl2.Tabs["tabItem3"].Visible = false;
                }

                Class1.SetLanguageToPersian();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds treeView1 from the type 4 rows in productGroupLevel. A node is attached only
        /// when its parent is already in the tree, so the same rows are loaded four times in four
        /// different orders. A node skipped in one pass can then be attached in a later pass, and
        /// the Tag checks keep a node that is already placed from being added again. Nodes whose
        /// parent never appears in the tree are left out.
        /// </summary>
        public void tv_Refresh()
        {

            try
            {
                ArrayList childNodeArr = new ArrayList();
                ArrayList parentNodeArr = new ArrayList();
                ArrayList nameArr = new ArrayList();

                treeView1.Nodes.Clear();

                DataTable dt2 = new DataTable();
                dt2 = DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 4 and fpCode = " + PublicVars.fpCode + " order by parent  ");
                DataTable dt3 = new DataTable();
                dt3 = DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 4 and fpCode = " + PublicVars.fpCode + " order by pk desc");
                DataTable dt4 = new DataTable();
                dt4 = DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 4 and fpCode = " + PublicVars.fpCode + " order by pk");
                DataTable dt5 = new DataTable();
                dt5 = DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where type = 4 and fpCode = " + PublicVars.fpCode + " order by parent desc");

                // The four loops append rows one after another into three parallel lists, so index
                // i in childNodeArr, parentNodeArr and nameArr describes the same row.
                for (int i = 0; i < dt2.Rows.Count; i++)
                {

                    childNodeArr.Add(dt2.Rows[i]["pk"]);
                    parentNodeArr.Add(dt2.Rows[i]["parent"]);
                    nameArr.Add(dt2.Rows[i]["name"]);

                }
                for (int i = 0; i < dt3.Rows.Count; i++)
                {

                    childNodeArr.Add(dt3.Rows[i]["pk"]);
                    parentNodeArr.Add(dt3.Rows[i]["parent"]);
                    nameArr.Add(dt3.Rows[i]["name"]);

                }
                for (int i = 0; i < dt4.Rows.Count; i++)
                {

                    childNodeArr.Add(dt4.Rows[i]["pk"]);
                    parentNodeArr.Add(dt4.Rows[i]["parent"]);
                    nameArr.Add(dt4.Rows[i]["name"]);

                }
                for (int i = 0; i < dt5.Rows.Count; i++)
                {

                    childNodeArr.Add(dt5.Rows[i]["pk"]);
                    parentNodeArr.Add(dt5.Rows[i]["parent"]);
                    nameArr.Add(dt5.Rows[i]["name"]);

                }

                // Copies the lists into a table with c1 = pk, c2 = name and c3 = parent. The loop
                // below reads these columns by position.
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("c1");
                dt1.Columns.Add("c2");
                dt1.Columns.Add("c3");

                DataRow dr1 = dt1.NewRow();
                for (int i = 0; i < nameArr.Count; i++)
                {

                    dr1 = dt1.NewRow();
                    dr1[0] = childNodeArr[i].ToString();
                    dr1[1] = nameArr[i].ToString();
                    dr1[2] = parentNodeArr[i].ToString();
                    dt1.Rows.Add(dr1);

                }

                try
                {

                    foreach (DataRow row in dt1.Rows)
                    {
                        TreeNode newNode = new TreeNode(row[1].ToString());
                        newNode.Tag = row[0];
                        // The parent value must be numeric. An empty or non-numeric value throws,
                        // and the inner catch reports it and stops building the tree, keeping the
                        // nodes added so far.
                        var parentId = Convert.ToInt64(row[2].ToString().Trim());

                        // A parent of 0 marks a root node. Any other value is looked up by
                        // searching every root's subtree for a node whose tag matches.
                        if (parentId != 0)
                        {
                            foreach (TreeNode node in treeView1.Nodes)
                            {
                                Find(node, newNode, parentId.ToString());
                            }
                        }
                        else
                        {
                            bool x = true;
                            foreach (TreeNode node in treeView1.Nodes)
                            {
                                if (node.Tag.ToString() == newNode.Tag.ToString()) x = false; 
                            }
                            if (x)
                            {
                                treeView1.Nodes.Add(newNode);
                            }
                           
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Sorting orders sibling nodes by text, so the final order does not depend on the
                // query order used to build the tree.
                treeView1.Sort();
                treeView1.CollapseAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches depth-first for the node tagged ParentId and adds childnode under it, unless a
        /// direct child already has the same tag. Once a match is found the search does not go
        /// below it. Because the same TreeNode object is passed to every root, adding it a second
        /// time elsewhere would throw, and the caller catches that.
        /// </summary>
        private void Find(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {

            if (ParentNode.Tag.ToString() == ParentId)
            {
                bool x = true;
                foreach (TreeNode node in ParentNode.Nodes)
                {
                    if (node.Tag.ToString() == childnode.Tag.ToString())
                    {
                        x = false;
                    }
                }
                if (x)
                {
                    ParentNode.Nodes.Add(childnode);
                }
            }
            else
            {
                foreach (TreeNode node in ParentNode.Nodes)
                {
                    Find(node, childnode, ParentId);
                }
            }



        }

        /// <summary>
        /// Works like Find but without the duplicate check: childnode is added under every node
        /// whose tag matches ParentId.
        /// </summary>
        private void Find2(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {

            if (ParentNode.Tag.ToString() == ParentId)
            {
                ParentNode.Nodes.Add(childnode);
            }
            else
            {
                foreach (TreeNode node in ParentNode.Nodes)
                {
                    Find2(node, childnode, ParentId);
                }
            }



        }




        /// <summary>
        /// Resets the price, discount price and discount percent cells of every grid2 row to "0".
        /// Value and Tag are reset together, so any code that compares the two sees no change.
        /// </summary>
        private void ClearGrid2()
        {
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2["price2", i].Value = "0";
                grid2["price2", i].Tag = "0";
                grid2["takhfifPrice2", i].Value = "0";
                grid2["takhfifPrice2", i].Tag = "0";
                grid2["takhfifPercent2", i].Value = "0";
                grid2["takhfifPercent2", i].Tag = "0";

            }
        }
    }

}
