/*
 * Manages product records on a Windows Forms form. Alongside the control fields, the shown methods
 * do three things: they move the current cell of grid2 from the keyboard, they load storage depots
 * into comboBox5, and they show a depot's place groups as a tree in treeView2. Combo5_Refresh
 * fills comboBox5 and the parallel array combo5PK, and tv2_Refresh and SetMF look up the chosen
 * depot's pk as combo5PK[comboBox5.SelectedIndex], so the combo has to be loaded and given a
 * selection before either runs. tv2_Refresh builds the nodes, and SetMF then ticks the nodes for
 * places linked to the product in grid1's current row. focusToGrid decides whether ProcessCmdKey
 * takes the arrow and Enter keys for grid2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dossiers.Product
{
    public partial class Products : Form
    {
        /// <summary>
        /// dPK is set only by the constructor that takes a pk and stays 0 with the parameterless
        /// one; groupCode is initialised to 0 explicitly.
        /// </summary>
        private long dPK, groupCode = 0;
        private bool d = true;
        private string wichCol = string.Empty;
        /// <summary>
        /// CollectCheckedGroupCodes appends the Tag text of every checked node here without
        /// clearing the list first, so entries pile up across calls unless a caller clears it.
        /// </summary>
        private ArrayList mfGroupCode = new ArrayList();
        /// <summary>
        /// Each array runs parallel to the items of its combo box: Combo5_Refresh sizes combo5PK to
        /// the depot count and stores depot row i's pk at index i, the same position as the name it
        /// adds to comboBox5.
        /// </summary>
        private long[] combo2PK, combo3PK, combo5PK, combo6PK;
        /// <summary>
        /// While true, ProcessCmdKey takes Enter and the four arrow keys and uses them to move
        /// grid2's current cell instead of letting them through to the form's default handling.
        /// </summary>
        private bool focusToGrid = false;
        private string txtFind;
        private string status = string.Empty, wichGrid;
        private bool afterSelect = false;
        private long selectedPK = 0;
        private string searchMode = string.Empty;
        /// <summary>
        /// Static fields are shared by every instance of this form. In this declarator list only
        /// tafsili4Code has an explicit initializer, but the other longs also start at 0 as the
        /// default for static fields.
        /// </summary>
        public static long kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK,
                         kolCode, moeenCode, tafsili1Code, tafsili2Code, tafsili3Code, tafsili4Code = 0;
        private double firstAvaleDoreQuantity = 0;
        private string firstName = string.Empty;
        private string oldBarcode = string.Empty;
        private long oldCode = 0;
        private double oldMinForooshPrice = 0;
        private DataTable avaleDoreHistory = new DataTable();
        private double lastQuantity = 0;
        private double lastPrice = 0;
        private double lastDepo = 0;
        private long lastArzPK = 0;
        private double lastArzPrice = 0;
        private double lastUniqPriceArzi = 0;
        private bool firstEnterforAvaleDoreHistory = false;
        private ArrayList wordsInSentence = new ArrayList();
        private bool beNew = true;
        /// <summary>
        /// Keyed by depot pk; Combo5_Refresh adds one entry with empty text for each depot row it
        /// loads.
        /// </summary>
        private Dictionary<long, string> depoPlaceText = new Dictionary<long, string>();

        /// <summary>
        /// Holds the form's designer components. The control fields below are only declared here,
        /// and both constructors call InitializeComponent before anything else touches them.
        /// </summary>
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
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label29;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label30;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox3;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        /// <summary>
        /// Built by tv2_Refresh from the place-group rows of the selected depot. Each node's Tag
        /// holds the group's pk, and CheckPlaceNodes and CollectCheckedGroupCodes compare or
        /// collect that Tag as text.
        /// </summary>
        public System.Windows.Forms.TreeView treeView2;
        /// <summary>
        /// Its item order matches combo5PK, so SelectedIndex is the index used to get the depot pk;
        /// with no selection the index is -1 and indexing combo5PK throws.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem بروزرسانیToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private System.Windows.Forms.ToolStripMenuItem گذاشتنگروهدرنامکالاToolStripMenuItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گردشیککالاToolStripMenuItem;
        private System.Windows.Forms.Label label28;
        private NumericTextBox.NTextBox nTextBox2;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Label label36;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private Telerik.WinControls.UI.RadGridView grid3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox6;
        private NumericTextBox.NTextBox nTextBox6;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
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
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private NumericTextBox.NTextBox nTextBox8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private NumericTextBox.NTextBox nTextBox9;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private WindowsFormsControlLibrary1.PublicCode publicCode1;
        private System.Windows.Forms.Label label47;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private WindowsFormsControlLibrary1.ProductsVisitorSetting productsVisitorSetting1;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton13;
        private System.Windows.Forms.ToolStripMenuItem خروجیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیاولدورهکالاهاToolStripMenuItem;
        private NumericTextBox.NTextBox nTextBox10;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private NumericTextBox.NTextBox nTextBox11;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private System.Windows.Forms.ToolStripMenuItem اختصاصگروهیکالاهابهدستههاToolStripMenuItem;
        private System.Windows.Forms.RichTextBox textBox1;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label52;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private NumericTextBox.NTextBox nTextBox13;
        private NumericTextBox.NTextBox nTextBox12;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private Telerik.WinControls.UI.RadDropDownList comboBox4;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.Label label55;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton18;
        private System.Windows.Forms.ToolStripMenuItem قیمتگذاریثابتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem قیمتگذاریپویاToolStripMenuItem;
        private NumericTextBox.NTextBox nTextBox14;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ToolStripMenuItem تبدیلکالاهایمتفرقهانتخابشدهبهکالاهایاصلیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator line1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشبافونتانگلیسیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشبافونتفارسیToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private NumericTextBox.NTextBox nTextBox15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name6;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialNo6;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode6;
        private System.Windows.Forms.DataGridViewTextBoxColumn description6;
        /// <summary>
        /// SetMF reads the "pk" cell of this grid's current row to find which places are linked to
        /// that product.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk1;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem کپیبهکلیپبوردToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem کالاهایتکراریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلکالایانتخابشدهبهخدمتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیواصلاحاطلاعاتکالاهایثبتشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator تالتToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid8;
        private System.Windows.Forms.Splitter splitter2;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid7;
        private DevComponents.DotNetBar.PanelEx panelEx20;
        private DevComponents.DotNetBar.PanelEx panelEx19;
        private DevComponents.DotNetBar.PanelEx panelEx22;
        private System.Windows.Forms.TextBox textBox10;
        private DevComponents.DotNetBar.PanelEx panelEx21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private DevComponents.DotNetBar.PanelEx panelEx24;
        private DevComponents.DotNetBar.PanelEx panelEx23;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private NumericTextBox.NTextBox nTextBox16;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private System.Windows.Forms.Label label14;
        private NumericTextBox.NTextBox nTextBox17;
        private DevComponents.DotNetBar.PanelEx panelEx25;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn active8;
        private System.Windows.Forms.DataGridViewTextBoxColumn name8;
        private System.Windows.Forms.DataGridViewTextBoxColumn price8;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz8;
        private System.Windows.Forms.DataGridViewTextBoxColumn arzPrice8;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik7;
        private System.Windows.Forms.DataGridViewTextBoxColumn group7;
        private System.Windows.Forms.DataGridViewTextBoxColumn feature7;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private WindowsFormsControlLibrary1.Brand3 brand31;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode5;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem تبدیلکالاهایاصلیانتخابشدهبهکالاهایمتفرقهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسنامکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem براساسشمارهفنیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کالاهایدارایگردشرانمایشدهدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کالاهایگردشدارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem درستونجداگانهقرمزکندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکبزندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کالاهایبدونگردشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem درستونجداگانهآبیکندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکبزندToolStripMenuItem1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gardesh;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.TextBox depoPlaceTxt;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private System.Windows.Forms.ToolStripSeparator line2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیمحلهایفیزیکیانبارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودیبارکدکالاToolStripMenuItem;

        /// <summary>
        /// Leaves dPK at its default of 0.
        /// </summary>
        public Products()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the pk before InitializeComponent runs, so it is already set while the controls
        /// are being created.
        /// </summary>
        public Products(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Scans forward from the column after currentColIndex and returns the first visible one;
        /// if there is none it returns 0, which callers read as "wrap around". Example: five
        /// columns with column 3 hidden give 4 from index 2 and 0 from index 4.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int nextVisibleColumnIndex = 0;
            // The scan starts at currentColIndex + 1, so the current column itself is never
            // returned.
            for (int i = currentColIndex + 1; i < grid2.Columns.Count; ++i)
            {
                if (grid2.Columns[i].Visible)
                {
                    nextVisibleColumnIndex = i;
                    break;
                }
            }
            return nextVisibleColumnIndex;
        }

        /// <summary>
        /// Scans backward from the column before currentColIndex and returns the first visible one.
        /// The loop stops before index 0, so column 0 is never found by the scan, and 0 is also
        /// what comes back when nothing visible lies to the left. Example: from index 2 with column
        /// 1 hidden, the loop checks only i = 1 and returns 0.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int prevVisibleColumnIndex = 0;
            for (int i = currentColIndex - 1; i > 0; --i)
            {
                if (grid2.Columns[i].Visible)
                {
                    prevVisibleColumnIndex = i;
                    break;
                }
            }
            return prevVisibleColumnIndex;
        }

        /// <summary>
        /// Collapses treeView2, then ticks the nodes for every place that productToPlace links to
        /// the current grid1 product in the selected depot and financial period. It only sets
        /// Checked to true and never clears ticks already in the tree. If grid1 has no rows or no
        /// links are found, the tree is just left collapsed.
        /// </summary>
        private void SetMF()
        {
            treeView2.CollapseAll();
            DataTable tbl = new DataTable();
            if (grid1.Rows.Count > 0)
            {
                // The period code, the depot pk taken through comboBox5's selection, and the
                // current row's "pk" cell are all written into the query text, so the combo needs
                // a selection and grid1 needs a current cell. The ?. on Value turns a null cell
                // into null, which concatenates as empty text.
                tbl = Public.DBManagement.MainAction.PublicSelect("select * from productToPlace where fpCode = " + Public.PublicVars.fpCode.ToString() + " and depoPK = " + combo5PK[comboBox5.SelectedIndex].ToString() + " and productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                // With no linked places there is nothing to tick, so the method leaves early after
                // the collapse.
                if (tbl.Rows.Count < 1)
                {
                    return;
                }

                // Each returned placePK is looked up through the whole tree, so a place linked
                // twice is simply ticked again.
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    CheckPlaceNodesInTree(treeView2, tbl.Rows[i]["placePK"].ToString());
                }
            }
        }

        /// <summary>
        /// Runs CheckPlaceNodes from each root node, so matching nodes are found at any depth.
        /// </summary>
        private void CheckPlaceNodesInTree(TreeView treeView, string placePK)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CheckPlaceNodes(n, placePK);
            }
        }

        /// <summary>
        /// Runs CollectCheckedGroupCodes from each root, so checked nodes at every level end up in
        /// mfGroupCode in top-down, depth-first order.
        /// </summary>
        private void CollectCheckedGroupCodesInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CollectCheckedGroupCodes(n);
            }
        }

        /// <summary>
        /// Compares the node's Tag as text with placePK and then recurses into every child, so all
        /// matching nodes in the subtree get ticked and not just the first. Tag must not be null,
        /// since ToString is called on it; tv2_Refresh sets Tag on every node it creates.
        /// </summary>
        private void CheckPlaceNodes(TreeNode treeNode, string placePK)
        {
            if (treeNode.Tag.ToString() == placePK)
            {
                treeNode.Checked = true;
                // EnsureVisible expands the node's ancestors and scrolls to it, so a ticked place
                // still shows after the CollapseAll at the start of SetMF.
                treeNode.EnsureVisible();
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                CheckPlaceNodes(tn, placePK);
            }
        }

        /// <summary>
        /// Adds the node's Tag text when it is checked and then always visits its children, so a
        /// checked child under an unchecked parent is still collected.
        /// </summary>
        private void CollectCheckedGroupCodes(TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                mfGroupCode.Add(treeNode.Tag.ToString());
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                CollectCheckedGroupCodes(tn);
            }
        }

        /// <summary>
        /// Acts only when focusToGrid is set and the message is a key press: 0x100 is WM_KEYDOWN
        /// and 0x104 is WM_SYSKEYDOWN. Each handled key returns true, which marks the key as used
        /// so the grid does not also apply its own move. Any other key, or any key while
        /// focusToGrid is false, goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (focusToGrid)
            {
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    switch (keyData)
                    {
                        case Keys.Return:
                            {
                                // Moving past the first or last row or column makes the grid
                                // indexer throw. The empty catch keeps the current cell where it
                                // was, and the key still counts as handled.
                                try
                                {
                                    // k counts the visible columns of grid2; it is compared with
                                    // the landed-on column index below.
                                    int k = 0;
                                    for (int i = 0; i < grid2.Columns.Count; ++i)
                                    {
                                        if (grid2.Columns[i].Visible)
                                        {
                                            k++;
                                        }
                                    }
                                    int nextVisibleColIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                    // A result of 0 means no visible column lies to the right, so
                                    // Enter wraps to column 0 of the next row. Example: with five
                                    // columns all visible and the cell in column 4, the cell moves
                                    // to column 0 one row down.
                                    if (nextVisibleColIndex == 0)
                                    {
                                        grid2.CurrentCell = grid2[nextVisibleColIndex, grid2.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        grid2.CurrentCell = grid2[nextVisibleColIndex, grid2.CurrentCell.RowIndex];
                                    }
                                    // If the new column index equals the visible count plus one,
                                    // the cell jumps on to column 0 of the next row. Example: with
                                    // eight columns and columns 1 and 3 hidden, k is 6; Enter from
                                    // column 6 lands on column 7, which equals k + 1, so the cell
                                    // goes to the next row's column 0.
                                    if (grid2.CurrentCell.ColumnIndex == k + 1)
                                    {
                                        grid2.CurrentCell = grid2[0, grid2.CurrentCell.RowIndex + 1];
                                    }
                                }
                                catch
                                {
                                }
                                return true;
                            }
                        // Right moves to the previous visible column and Left to the next one, the
                        // reverse of left-to-right order. When getPrevVisibleColIndex finds
                        // nothing it returns 0, so Right goes to column 0 of the same row.
                        case Keys.Right:
                            try
                            {
                                int nextVisibleColIndex = getPrevVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                grid2.CurrentCell = grid2[nextVisibleColIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        // If no visible column lies to the right, the helper returns 0 and the
                        // cell goes to column 0 of the same row; unlike Enter, Left never changes
                        // the row.
                        case Keys.Left:
                            try
                            {
                                int nextVisibleColIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                grid2.CurrentCell = grid2[nextVisibleColIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        // Up and Down keep the column and move one row. At the top or bottom row
                        // the indexer throws and the catch leaves the cell in place.
                        case Keys.Up:
                            try
                            {
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex - 1];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Down:
                            try
                            {
                                grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex + 1];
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
        /// Replaces comboBox5's items with the depots of the current financial period, taken from
        /// Public.PublicVars.fpCode, and rebuilds combo5PK so that item i and combo5PK[i] describe
        /// the same depot.
        /// </summary>
        private void Combo5_Refresh()
        {
            comboBox5.Items.Clear();
            DataTable tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from " +
            "depo where fpCode = " + Public.PublicVars.fpCode.ToString());

            // When no depots come back, comboBox5 stays empty and combo5PK keeps whatever array it
            // held before.
            if (tbl.Rows.Count < 1)
            {
               
            }
            else
            {
                // The array is recreated at the new row count, so no entries from an earlier load
                // are left over at the end.
                combo5PK = new long[tbl.Rows.Count];
                for (int i = 0; i < tbl.Rows.Count; ++i)
                {
                    // Each depot pk also gets an entry in depoPlaceText with empty text, alongside
                    // its combo item.
                    depoPlaceText.Add(Convert.ToInt64(tbl.Rows[i]["pk"]), "");
                    comboBox5.Items.Add(tbl.Rows[i]["name"].ToString());
                    combo5PK[i] = Convert.ToInt64(tbl.Rows[i]["pk"]);
                }
            }
        }

        /// <summary>
        /// Rebuilds treeView2 from the place-group levels of the depot selected in comboBox5: each
        /// row becomes a node whose text is the name and whose Tag is the pk. A parent of 0 makes
        /// the node a root; any other parent is passed with the node to Find2 for each existing
        /// root. The empty catch means any failure leaves the tree as far as it was built.
        /// </summary>
        public void tv2_Refresh()
        {
            try
            {
                treeView2.Nodes.Clear();
                DataTable tbl = new DataTable();
                // Rows come back ordered by pk. A node whose parent is not 0 is handed to Find2
                // only together with the roots already added, so a parent is in the tree only if
                // its row came earlier. Example: rows (1, A, 0), (2, B, 1), (3, C, 2) make A a
                // root, then pass B with parent "1" and C with parent "2".
                tbl = Public.DBManagement.MainAction.PublicSelect("select * from " + 
                "productPlaceGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " and depopk = " +
                combo5PK[comboBox5.SelectedIndex].ToString() + " order by pk");
                // tbl2 holds each row's pk, name and parent as text in columns c1, c2 and c3, and
                // the tree is built from it in the same pk order.
                DataTable tbl2 = new DataTable();
                tbl2.Columns.Add("c1");
                tbl2.Columns.Add("c2");
                tbl2.Columns.Add("c3");
                DataRow r = tbl2.NewRow();
                for (int i = 0; i < tbl.Rows.Count; ++i)
                {
                    r = tbl2.NewRow();
                    r[0] = tbl.Rows[i]["pk"].ToString();
                    r[1] = tbl.Rows[i]["name"].ToString();
                    r[2] = tbl.Rows[i]["parent"].ToString();
                    tbl2.Rows.Add(r);
                }
                foreach (DataRow dr in tbl2.Rows)
                {
                    TreeNode t = new TreeNode(dr[1].ToString());
                    t.Tag = dr[0];
                    // The parent text is trimmed and parsed as a long. An empty or non-numeric
                    // value throws, and the outer catch ends the build with only the nodes added
                    // so far.
                    long parent = Convert.ToInt64(dr[2].ToString().Trim());
                    if (parent != 0)
                    {
                        foreach (TreeNode tn in treeView2.Nodes)
                        {
                            Find2(tn, t, parent.ToString());
                        }
                    }
                    else
                        treeView2.Nodes.Add(t);
                }
                // Sort orders the nodes alphabetically by text at each level, which replaces the
                // pk order they were added in. The roots are then coloured PowderBlue, and the
                // tree is collapsed so only the roots show.
                treeView2.Sort();
                for (int i = 0; i < treeView2.Nodes.Count; ++i)
                {
                    treeView2.Nodes[i].BackColor = Color.PowderBlue;
                }
                treeView2.CollapseAll();
            }
            catch
            {
            }
        }
    }
}
