/*
 * Lists the products of type 2 that belong to the current PublicVars.fpCode, and fills rows of six
 * account-level text boxes from the settings row of the firstTime table for that fpCode. Data
 * comes from MainAction.PublicSelect as a DataTable and is copied into controls as strings: grid1
 * for products, and the Tag and Text of the numbered text box rows for settings. grid1_Refresh
 * reads selectedPK so that it can put the cursor back on the same product after a reload. Each
 * getCodesOnLoad method runs its own query and fills one box row. Because all of them dereference
 * designer-created controls, they can only run after InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;
using System.Resources;
using Public.DBManagement;
using Ionic.Zip;
using Public;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {
        string txtFind = "";
        long newPK = 0;
        string status = string.Empty;
        long groupCode = 0;
        bool afterSelect = false;
        /// <summary>
        /// Primary key of the product to reselect in grid1. grid1_Refresh compares it with each
        /// row's pk cell after reloading, and a value of 0 turns the reselection step off.
        /// </summary>
        long selectedPK = 0;


        string searchMode = string.Empty;

        public Khadamat()
        {
            // Creates every control declared as a field below. grid1_Refresh and the
            // getCodesOnLoad methods write to those controls, so they must not run before this
            // call.
            InitializeComponent();

        }

        /// <summary>
        /// Rebuilds grid1 from the database on every call instead of updating rows in place, then
        /// moves the current cell to the row whose pk equals selectedPK, if one exists.
        /// </summary>
        void grid1_Refresh()
        {
            // Clears first so a reload never appends to old rows; an empty query result therefore
            // leaves the grid empty instead of stale.
            grid1.Rows.Clear();

            System.Data.DataTable dt = new System.Data.DataTable();
            // Only rows with type 2 for the current fpCode are read, sorted by name, so grid row
            // order follows the name column and not the code or pk.
            dt = MainAction.PublicSelect("select pk,code,name,serialNo from Products where type = 2 and fpCode = " + PublicVars.fpCode + " order by name");
            // With no matching products the method stops here, after the clear, which also skips
            // reselection because there are no rows to search.
            if (dt.Rows.Count < 1)
                return;

            // Adds all rows in one call so that grid row i lines up with DataTable row i in the
            // fill loop below.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cells are addressed by the column names pk, code and name as strings, so
                // renaming those columns in the designer breaks this at run time, not at compile
                // time. Values are stored as text and parsed back when compared.
                grid1["pk", i].Value = dt.Rows[i]["pk"].ToString();
                grid1["code", i].Value = dt.Rows[i]["code"].ToString();
                grid1["name", i].Value = dt.Rows[i]["name"].ToString();
            }
            // Skipped when selectedPK is 0, so a fresh form leaves the grid's default current cell
            // alone.
            if (selectedPK != 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // The pk text written above is parsed back to long for the comparison. The
                    // loop has no break, so if two rows carried the same pk the later one would
                    // end up current.
                    if (Convert.ToInt64(grid1["pk", i].Value) == selectedPK)
                    {
                        // For example, with selectedPK 42 and the product with pk "42" sorted to
                        // row 3, the current cell becomes grid1[1, 3], the column at index 1 of
                        // that row. Which column that is depends on the designer's column order.
                        grid1.CurrentCell = grid1[1, i];
                    }
                }
            }
        }

        int f = 0;
        int k = 0;
        int bf = 0;
        int bk = 0;

        int tf = 0;
        int tk = 0;
        int tbf = 0;
        int tbk = 0;

        int aff = 0;
        int afk = 0;
        int afbf = 0;
        int afbk = 0;

        /// <summary>
        /// Account fields grouped by prefix, each prefix with one field per level: Kol, Moeen and
        /// Tafsili1 to Tafsili4. These are the same six levels that each numbered row of text boxes
        /// shows.
        /// </summary>
        long fKol = 0;
        long fMoeen = 0;
        long fTafsili1 = 0;
        long fTafsili2 = 0;
        long fTafsili3 = 0;
        long fTafsili4 = 0;
        long kKol = 0;
        long kMoeen = 0;
        long kTafsili1 = 0;
        long kTafsili2 = 0;
        long kTafsili3 = 0;
        long kTafsili4 = 0;
        long bfKol = 0;
        long bfMoeen = 0;
        long bfTafsili1 = 0;
        long bfTafsili2 = 0;
        long bfTafsili3 = 0;
        long bfTafsili4 = 0;
        long bkKol = 0;
        long bkMoeen = 0;
        long bkTafsili1 = 0;
        long bkTafsili2 = 0;
        long bkTafsili3 = 0;
        long bkTafsili4 = 0;

        /// <summary>
        /// Second block with the same six-level pattern, for the prefixes tf, tbf, tk and tbk.
        /// </summary>
        long tfKol = 0;
        long tfMoeen = 0;
        long tfTafsili1 = 0;
        long tfTafsili2 = 0;
        long tfTafsili3 = 0;
        long tfTafsili4 = 0;
        long tbfKol = 0;
        long tbfMoeen = 0;
        long tbfTafsili1 = 0;
        long tbfTafsili2 = 0;
        long tbfTafsili3 = 0;
        long tbfTafsili4 = 0;
        long tkKol = 0;
        long tkMoeen = 0;
        long tkTafsili1 = 0;
        long tkTafsili2 = 0;
        long tkTafsili3 = 0;
        long tkTafsili4 = 0;
        long tbkKol = 0;
        long tbkMoeen = 0;
        long tbkTafsili1 = 0;
        long tbkTafsili2 = 0;
        long tbkTafsili3 = 0;
        long tbkTafsili4 = 0;

        /// <summary>
        /// Third block with the same six-level pattern, for the prefixes aff, afbf, afk and afbk.
        /// </summary>
        long affKol = 0;
        long affMoeen = 0;
        long affTafsili1 = 0;
        long affTafsili2 = 0;
        long affTafsili3 = 0;
        long affTafsili4 = 0;
        long afbfKol = 0;
        long afbfMoeen = 0;
        long afbfTafsili1 = 0;
        long afbfTafsili2 = 0;
        long afbfTafsili3 = 0;
        long afbfTafsili4 = 0;
        long afkKol = 0;
        long afkMoeen = 0;
        long afkTafsili1 = 0;
        long afkTafsili2 = 0;
        long afkTafsili3 = 0;
        long afkTafsili4 = 0;
        long afbkKol = 0;
        long afbkMoeen = 0;
        long afbkTafsili1 = 0;
        long afbkTafsili2 = 0;
        long afbkTafsili3 = 0;

        long afbkTafsili4 = 0;
        string wichCom = string.Empty;
        double oldPrice = 0;

        /// <summary>
        /// Static, so a single value is shared by every Khadamat instance in the process and can be
        /// read or set from other classes without a reference to the form. It starts as false.
        /// </summary>
        public static bool doSave;

        /// <summary>
        /// Static pairs of PK and Code for each of the six levels. Like doSave they belong to the
        /// class, not to one form, so a value set while one Khadamat is open is seen by any other
        /// instance as well.
        /// </summary>
        public static long kolPK = 0;
        public static long moeenPK = 0;
        public static long tafsili1PK = 0;
        public static long tafsili2PK = 0;
        public static long tafsili3PK = 0;
        public static long tafsili4PK = 0;
        public static long kolCode = 0;
        public static long moeenCode = 0;
        public static long tafsili1Code = 0;
        public static long tafsili2Code = 0;
        public static long tafsili3Code = 0;
        public static long tafsili4Code = 0;

        /// <summary>
        /// Designer container for components; it stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Product grid filled by grid1_Refresh, which relies on it having columns named pk, code
        /// and name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Text boxes come in numbered rows, each with the six levels kol, Moeen and Tafsili1 to
        /// Tafsili4 plus a button and label. The getCodesOnLoad methods put the raw stored value in
        /// each box's Tag and the code returned by Class1 in its Text, so Tag and Text of one box
        /// can differ.
        /// </summary>
        private NumericTextBox.NTextBox txtTafsili4_1;
        private NumericTextBox.NTextBox txtTafsili3_1;
        private NumericTextBox.NTextBox txtTafsili2_1;
        private NumericTextBox.NTextBox txtTafsili1_1;
        private NumericTextBox.NTextBox txtMoeen1;
        private NumericTextBox.NTextBox txtkol1;
        private NumericTextBox.NTextBox txtTafsili4_4;
        private NumericTextBox.NTextBox txtTafsili3_4;
        private NumericTextBox.NTextBox txtTafsili2_4;
        private NumericTextBox.NTextBox txtTafsili1_4;
        private NumericTextBox.NTextBox txtMoeen4;
        private NumericTextBox.NTextBox txtkol4;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private NumericTextBox.NTextBox txtTafsili4_3;
        private NumericTextBox.NTextBox txtTafsili3_3;
        private NumericTextBox.NTextBox txtTafsili2_3;
        private NumericTextBox.NTextBox txtTafsili1_3;
        private NumericTextBox.NTextBox txtMoeen3;
        private NumericTextBox.NTextBox txtkol3;
        private System.Windows.Forms.Label label16;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private NumericTextBox.NTextBox txtTafsili4_2;
        private NumericTextBox.NTextBox txtTafsili3_2;
        private NumericTextBox.NTextBox txtTafsili2_2;
        private NumericTextBox.NTextBox txtTafsili1_2;
        private NumericTextBox.NTextBox txtMoeen2;
        private NumericTextBox.NTextBox txtkol2;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private NumericTextBox.NTextBox txtTafsili4_8;
        private NumericTextBox.NTextBox txtTafsili3_8;
        private NumericTextBox.NTextBox txtTafsili2_8;
        private NumericTextBox.NTextBox txtTafsili1_8;
        private NumericTextBox.NTextBox txtMoeen8;
        private NumericTextBox.NTextBox txtkol8;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private NumericTextBox.NTextBox txtTafsili4_7;
        private NumericTextBox.NTextBox txtTafsili3_7;
        private NumericTextBox.NTextBox txtTafsili2_7;
        private NumericTextBox.NTextBox txtTafsili1_7;
        private NumericTextBox.NTextBox txtMoeen7;
        private NumericTextBox.NTextBox txtkol7;
        private System.Windows.Forms.Label label19;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private NumericTextBox.NTextBox txtTafsili4_6;
        private NumericTextBox.NTextBox txtTafsili3_6;
        private NumericTextBox.NTextBox txtTafsili2_6;
        private NumericTextBox.NTextBox txtTafsili1_6;
        private NumericTextBox.NTextBox txtMoeen6;
        private NumericTextBox.NTextBox txtkol6;
        private System.Windows.Forms.Label label20;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private NumericTextBox.NTextBox txtTafsili4_5;
        private NumericTextBox.NTextBox txtTafsili3_5;
        private NumericTextBox.NTextBox txtTafsili2_5;
        private NumericTextBox.NTextBox txtTafsili1_5;
        private NumericTextBox.NTextBox txtMoeen5;
        private NumericTextBox.NTextBox txtkol5;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private NumericTextBox.NTextBox txtTafsili4_12;
        private NumericTextBox.NTextBox txtTafsili3_12;
        private NumericTextBox.NTextBox txtTafsili2_12;
        private NumericTextBox.NTextBox txtTafsili1_12;
        private NumericTextBox.NTextBox txtMoeen12;
        private NumericTextBox.NTextBox txtkol12;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private NumericTextBox.NTextBox txtTafsili4_11;
        private NumericTextBox.NTextBox txtTafsili3_11;
        private NumericTextBox.NTextBox txtTafsili2_11;
        private NumericTextBox.NTextBox txtTafsili1_11;
        private NumericTextBox.NTextBox txtMoeen11;
        private NumericTextBox.NTextBox txtkol11;
        private System.Windows.Forms.Label label23;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private NumericTextBox.NTextBox txtTafsili4_10;
        private NumericTextBox.NTextBox txtTafsili3_10;
        private NumericTextBox.NTextBox txtTafsili2_10;
        private NumericTextBox.NTextBox txtTafsili1_10;
        private NumericTextBox.NTextBox txtMoeen10;
        private NumericTextBox.NTextBox txtkol10;
        private System.Windows.Forms.Label label24;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private NumericTextBox.NTextBox txtTafsili4_9;
        private NumericTextBox.NTextBox txtTafsili3_9;
        private NumericTextBox.NTextBox txtTafsili2_9;
        private NumericTextBox.NTextBox txtTafsili1_9;
        private NumericTextBox.NTextBox txtMoeen9;
        private NumericTextBox.NTextBox txtkol9;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private System.Windows.Forms.Label label30;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private NumericTextBox.NTextBox nTextBox2;
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Second grid with a check box column tik2, a name2 column and a pk2 column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.TreeView treeView1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.Label label42;
        private DevComponents.Editors.IntegerInput integerInput1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton8;
        private System.Windows.Forms.ToolStripMenuItem تغییرگروهینرخخدمتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرنرخبراساسTMToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private WindowsFormsControlLibrary1.PublicCode publicCode1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private NumericTextBox.NTextBox nTextBox14;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// Grid columns declared by the designer. Their Name values, not these field names, are
        /// what string lookups such as grid1["pk", i] match against.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn model;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private DevComponents.DotNetBar.ButtonX buttonX15;

        /// <summary>
        /// Fills row 1 of the account boxes from the columns of the current fpCode's firstTime row
        /// that begin with forooshCoding. When no such row exists it returns without touching the
        /// boxes, so they keep whatever they held before.
        /// </summary>
        void getCodesOnLoadForoosh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Selects every column of firstTime for the current fpCode. Only row 0 is read, so if
            // more than one row matched, the others would be ignored.
            dt = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return;

            // The stored values go into Tag as strings before any lookup, so the Tags are set even
            // when a lookup later in the method throws. If a column were DBNull, its Tag would
            // hold an empty string.
            txtkol1.Tag = dt.Rows[0]["forooshCodingKol"].ToString();
            txtMoeen1.Tag = dt.Rows[0]["forooshCodingMoeen"].ToString();
            txtTafsili1_1.Tag = dt.Rows[0]["forooshCodingTafsili1"].ToString();
            txtTafsili2_1.Tag = dt.Rows[0]["forooshCodingTafsili2"].ToString();
            txtTafsili3_1.Tag = dt.Rows[0]["forooshCodingTafsili3"].ToString();
            txtTafsili4_1.Tag = dt.Rows[0]["forooshCodingTafsili4"].ToString();

            // A stored "0" is shown as "0" without calling Class1. Any other value is converted to
            // long and passed with fpCode to the level's getter, and the getter's result is shown.
            // For example, a stored 0 gives Text "0", while a stored 57 leaves Tag "57" and shows
            // whatever GetKolCode(57, fpCode) returns. A DBNull here is not "0", and
            // Convert.ToInt64 throws on it.
            if (dt.Rows[0]["forooshCodingKol"].ToString() == "0")
                txtkol1.Text = "0";
            else
                txtkol1.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["forooshCodingKol"]), PublicVars.fpCode).ToString();
            // Same rule as the Kol level, applied to the Moeen level through GetMoeenCode.
            if (dt.Rows[0]["forooshCodingMoeen"].ToString() == "0")
                txtMoeen1.Text = "0";
            else
                txtMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["forooshCodingMoeen"]), PublicVars.fpCode).ToString();
            // Tafsili levels 1 to 4 follow the same rule, each with its own getter:
            // GetTafsili1Code to GetTafsili4Code.
            if (dt.Rows[0]["forooshCodingTafsili1"].ToString() == "0")
                txtTafsili1_1.Text = "0";
            else
                txtTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili1"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["forooshCodingTafsili2"].ToString() == "0")
                txtTafsili2_1.Text = "0";
            else
                txtTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili2"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["forooshCodingTafsili3"].ToString() == "0")
                txtTafsili3_1.Text = "0";
            else
                txtTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili3"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["forooshCodingTafsili4"].ToString() == "0")
                txtTafsili4_1.Text = "0";
            else
                txtTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili4"]), PublicVars.fpCode).ToString();

        }

        /// <summary>
        /// Same steps as getCodesOnLoadForoosh, but it reads the columns that begin with
        /// afforooshCoding and writes row 9 of the boxes. It runs its own query, so loading several
        /// rows reads the same firstTime row once per method.
        /// </summary>
        void getCodesOnLoadAFForoosh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Reads the same firstTime row as the other loaders. Its early return leaves row 9
            // unchanged when the fpCode has no settings row.
            dt = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return;

            // Raw stored values of row 9 are kept in Tag, before any lookup can throw.
            txtkol9.Tag = dt.Rows[0]["afforooshCodingKol"].ToString();
            txtMoeen9.Tag = dt.Rows[0]["afforooshCodingMoeen"].ToString();
            txtTafsili1_9.Tag = dt.Rows[0]["afforooshCodingTafsili1"].ToString();
            txtTafsili2_9.Tag = dt.Rows[0]["afforooshCodingTafsili2"].ToString();
            txtTafsili3_9.Tag = dt.Rows[0]["afforooshCodingTafsili3"].ToString();
            txtTafsili4_9.Tag = dt.Rows[0]["afforooshCodingTafsili4"].ToString();

            // "0" is shown directly; any other value goes through the Class1 getter for its level
            // with the current fpCode, as in row 1.
            if (dt.Rows[0]["afforooshCodingKol"].ToString() == "0")
                txtkol9.Text = "0";
            else
                txtkol9.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afforooshCodingKol"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afforooshCodingMoeen"].ToString() == "0")
                txtMoeen9.Text = "0";
            else
                txtMoeen9.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afforooshCodingMoeen"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afforooshCodingTafsili1"].ToString() == "0")
                txtTafsili1_9.Text = "0";
            else
                txtTafsili1_9.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili1"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afforooshCodingTafsili2"].ToString() == "0")
                txtTafsili2_9.Text = "0";
            else
                txtTafsili2_9.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili2"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afforooshCodingTafsili3"].ToString() == "0")
                txtTafsili3_9.Text = "0";
            else
                txtTafsili3_9.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili3"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afforooshCodingTafsili4"].ToString() == "0")
                txtTafsili4_9.Text = "0";
            else
                txtTafsili4_9.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili4"]), PublicVars.fpCode).ToString();
        }

        /// <summary>
        /// Same steps again, reading the columns that begin with afbforooshCoding into row 10 of
        /// the boxes.
        /// </summary>
        void getCodesOnLoadAFBForoosh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return;


            // Tags of row 10 receive the raw values first, so they reflect the database even if a
            // later conversion fails.
            txtkol10.Tag = dt.Rows[0]["afbforooshCodingKol"].ToString();
            txtMoeen10.Tag = dt.Rows[0]["afbforooshCodingMoeen"].ToString();
            txtTafsili1_10.Tag = dt.Rows[0]["afbforooshCodingTafsili1"].ToString();
            txtTafsili2_10.Tag = dt.Rows[0]["afbforooshCodingTafsili2"].ToString();
            txtTafsili3_10.Tag = dt.Rows[0]["afbforooshCodingTafsili3"].ToString();
            txtTafsili4_10.Tag = dt.Rows[0]["afbforooshCodingTafsili4"].ToString();


            // Each of the six levels is checked on its own, so a row can mix "0" entries with
            // looked-up codes.
            if (dt.Rows[0]["afbforooshCodingKol"].ToString() == "0")
                txtkol10.Text = "0";
            else
                txtkol10.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afbforooshCodingKol"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afbforooshCodingMoeen"].ToString() == "0")
                txtMoeen10.Text = "0";
            else
                txtMoeen10.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afbforooshCodingMoeen"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afbforooshCodingTafsili1"].ToString() == "0")
                txtTafsili1_10.Text = "0";
            else
                txtTafsili1_10.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili1"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afbforooshCodingTafsili2"].ToString() == "0")
                txtTafsili2_10.Text = "0";
            else
                txtTafsili2_10.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili2"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afbforooshCodingTafsili3"].ToString() == "0")
                txtTafsili3_10.Text = "0";
            else
                txtTafsili3_10.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili3"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afbforooshCodingTafsili4"].ToString() == "0")
                txtTafsili4_10.Text = "0";
            else
                txtTafsili4_10.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili4"]), PublicVars.fpCode).ToString();
        }

        /// <summary>
        /// Same steps once more, reading the columns that begin with afkharidCoding into row 11 of
        /// the boxes.
        /// </summary>
        void getCodesOnLoadAFKharid()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return;

            // Row 11 Tags keep the raw stored values, while the Text of each box is set below.
            txtkol11.Tag = dt.Rows[0]["afkharidCodingKol"].ToString();
            txtMoeen11.Tag = dt.Rows[0]["afkharidCodingMoeen"].ToString();
            txtTafsili1_11.Tag = dt.Rows[0]["afkharidCodingTafsili1"].ToString();
            txtTafsili2_11.Tag = dt.Rows[0]["afkharidCodingTafsili2"].ToString();
            txtTafsili3_11.Tag = dt.Rows[0]["afkharidCodingTafsili3"].ToString();
            txtTafsili4_11.Tag = dt.Rows[0]["afkharidCodingTafsili4"].ToString();

            // As in the other loaders, only the exact string "0" skips the lookup, so a stored
            // value with any other text is converted to long before the getter is called.
            if (dt.Rows[0]["afkharidCodingKol"].ToString() == "0")
                txtkol11.Text = "0";
            else
                txtkol11.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afkharidCodingKol"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afkharidCodingMoeen"].ToString() == "0")
                txtMoeen11.Text = "0";
            else
                txtMoeen11.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afkharidCodingMoeen"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afkharidCodingTafsili1"].ToString() == "0")
                txtTafsili1_11.Text = "0";
            else
                txtTafsili1_11.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili1"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afkharidCodingTafsili2"].ToString() == "0")
                txtTafsili2_11.Text = "0";
            else
                txtTafsili2_11.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili2"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afkharidCodingTafsili3"].ToString() == "0")
                txtTafsili3_11.Text = "0";
            else
                txtTafsili3_11.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili3"]), PublicVars.fpCode).ToString();
            if (dt.Rows[0]["afkharidCodingTafsili4"].ToString() == "0")
                txtTafsili4_11.Text = "0";
            else
                txtTafsili4_11.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili4"]), PublicVars.fpCode).ToString();
        }
    }
}
