/*
 * A Windows Forms screen whose data comes from rows for the current PublicVars.fpCode, each read
 * through MainAction.PublicSelect with SQL built by string concatenation. On load it prepares the
 * bankPrices table and fills the customer combo box along with a parallel key array. It then fills
 * the two drop-downs according to the posMethod setting, and applies service and haml charge
 * defaults, edit locks and the af percentage from settingEvberaMale. Grid3_Refresh loads product
 * groups and closes the form when there are none, Grid1_Refresh rebinds grid1 to productQuery, and
 * GetServicePrice and GetHamlPrice re-read the fixed charges. While focusToGrid is set,
 * ProcessCmdKey takes over Enter and the arrow keys to move grid2's current cell across its
 * visible columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using System.Data.SqlClient;
using WindowsFormsControlLibrary1;
using Telerik.WinControls.UI;
using System.Management;
using Stimulsoft.Controls;

namespace Evbera
{
    public partial class EvberaMain : Form
    {
        string focus = string.Empty;
        /// <summary>
        /// SQL text that Grid1_Refresh runs unchanged and binds to grid1, so it must hold a
        /// complete select statement before that method is called.
        /// </summary>
        private string productQuery = string.Empty;
        /// <summary>
        /// Gate for ProcessCmdKey: while this is false, every key goes to the base handling and
        /// grid2 keeps its default keyboard movement.
        /// </summary>
        private bool focusToGrid = false;
        private string status = string.Empty;
        Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
        long dailyCode = 0;
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();
        private double totalPriceWOutTakhfif = 0;
        private double takhfifdarProducts = 0;
        /// <summary>
        /// Sum of part1 and part2 from the first af row for this fpCode, set in EvberaMain_Load
        /// only when doAF reads "1". For example, 6 and 3 give 9. In every other case it stays 0.
        /// </summary>
        private double afPercent = 0;
        private double takhfifPercent = 0;
        /// <summary>
        /// combo1PK[i] is the contacts pk behind comboBox1.Items[i]; combo1_Refresh builds both in
        /// one loop.
        /// </summary>
        private long[] combo1PK;
        /// <summary>
        /// The raw posMethod value from settingPublic1 in its stored casing. Rad5_Refresh compares
        /// posMethod in lowercase, but this copy is not lowercased, and it stays empty when no
        /// settings row exists.
        /// </summary>
        private string evberaMode = string.Empty;
        /// <summary>
        /// Static, so a single value is shared by every open EvberaMain.
        /// </summary>
        public static long dPK;
        public static long headerPK;
        /// <summary>
        /// Holds one row per listed bank (bankPK, price). Its columns are added in EvberaMain_Load.
        /// </summary>
        System.Data.DataTable bankPrices = new System.Data.DataTable();

        /// <summary>
        /// Of the controls declared below, the methods here touch only grid1, grid2, grid3,
        /// comboBox1, radDropDownList1, radDropDownList5, nTextBox3, nTextBox4 and
        /// toolStripButton1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox textBox2;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX49;
        private DevComponents.DotNetBar.ButtonX buttonX48;
        private DevComponents.DotNetBar.ButtonX buttonX47;
        private DevComponents.DotNetBar.ButtonX buttonX45;
        private DevComponents.DotNetBar.ButtonX buttonX44;
        private DevComponents.DotNetBar.ButtonX buttonX43;
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private DevComponents.DotNetBar.ButtonX buttonX41;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX buttonX38;
        private DevComponents.DotNetBar.ButtonX buttonX37;
        private DevComponents.DotNetBar.ButtonX buttonX36;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.ButtonX buttonX33;
        private DevComponents.DotNetBar.ButtonX buttonX32;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private Telerik.WinControls.UI.RadGridView grid1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX59;
        private DevComponents.DotNetBar.ButtonX buttonX58;
        private DevComponents.DotNetBar.ButtonX buttonX57;
        private DevComponents.DotNetBar.ButtonX buttonX56;
        private DevComponents.DotNetBar.ButtonX buttonX55;
        private DevComponents.DotNetBar.ButtonX buttonX54;
        private DevComponents.DotNetBar.ButtonX buttonX53;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.ButtonX buttonX65;
        private DevComponents.DotNetBar.ButtonX buttonX64;
        private DevComponents.DotNetBar.ButtonX buttonX63;
        private DevComponents.DotNetBar.ButtonX buttonX62;
        private DevComponents.DotNetBar.ButtonX buttonX61;
        private DevComponents.DotNetBar.ButtonX buttonX60;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripSplitButton1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private DevComponents.DotNetBar.ButtonX buttonX66;
        private NumericTextBox.NTextBox nTextBox6;
        private NumericTextBox.NTextBox nTextBox5;
        private NumericTextBox.NTextBox nTextBox4;
        private NumericTextBox.NTextBox nTextBox3;
        private NumericTextBox.NTextBox nTextBox2;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private DevComponents.DotNetBar.ButtonX buttonX71;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevComponents.DotNetBar.ButtonX buttonX72;
        private System.Windows.Forms.Label label8;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripButton9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton10;
        private System.Windows.Forms.ToolStripMenuItem فرم1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPriceWOutTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPercent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private NumericTextBox.NTextBox totalPriceDaryaft;
        private System.Windows.Forms.Label label14;
        private NumericTextBox.NTextBox naqdPriceTXT;
        private System.Windows.Forms.Label label13;
        private NumericTextBox.NTextBox bankPriceTXT;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList5;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX46;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem;


        /// <summary>
        /// Only builds the controls. Database loading is done in EvberaMain_Load, not here.
        /// </summary>
        public EvberaMain()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Binds whatever PublicSelect returns for productQuery as grid1's new data source,
        /// replacing the previous table on each call.
        /// </summary>
        private void Grid1_Refresh()
        {
            System.Data.DataTable grid1Table = new System.Data.DataTable();
            grid1Table = MainAction.PublicSelect(productQuery);
            grid1.DataSource = grid1Table;
        }





        /// <summary>
        /// Scans grid2 columns to the right of currentColIndex in index order and returns the first
        /// visible one. It returns 0 when none is found, which callers treat as a wrap to column 0.
        /// Example: with columns 0–4 and only 0, 1 and 3 visible, index 1 gives 3 and index 3 gives
        /// 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int colIndex = 0;
            for (int i = currentColIndex + 1; i < this.grid2.Columns.Count; i++)
            {

                if (this.grid2.Columns[i].Visible)
                {
                    colIndex = i;
                    break;
                }

            }

            return colIndex;


        }






        /// <summary>
        /// Scans leftward from currentColIndex - 1 and stops before index 0, so column 0 is never
        /// tested. When nothing visible is found the result is 0 anyway. With 0, 1 and 3 visible
        /// and 2 hidden, index 3 gives 1 and index 1 gives 0.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int colIndex = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {

                if (this.grid2.Columns[i].Visible)
                {
                    colIndex = i;
                    break;
                }
            }

            return colIndex;
        }
        /// <summary>
        /// Runs before the focused control sees the key, so returning true hides Enter and the
        /// arrow keys from every control while focusToGrid is set. keyData includes modifiers, so
        /// Shift+Enter or Ctrl+Up match no case and fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {


            if (focusToGrid)
            {
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                { // WM_KEYDOWN || WM_SYSKEYDOWN

                    switch (keyData)
                    {
                        // Enter moves to the next visible column in the same row, or to column 0
                        // of the next row when the current column is the last visible one. On the
                        // last row the indexer throws, and the empty catch leaves the cell where
                        // it was.
                        case Keys.Enter:
                            try
                            {
                                int visibleColumnCount = 0;
                                for (int i = 0; i < this.grid2.Columns.Count; i++)
                                {
                                    if (this.grid2.Columns[i].Visible)
                                    {
                                        visibleColumnCount++;
                                    }
                                }


                                // Despite its name, nextVisiblerowIndex holds a column index.
                                int nextVisiblerowIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                if (nextVisiblerowIndex == 0)
                                {
                                    grid2.CurrentCell = grid2[nextVisiblerowIndex, grid2.CurrentCell.RowIndex + 1];//keydown check the rownumber very carefully
                                }
                                else
                                {
                                    grid2.CurrentCell = grid2[nextVisiblerowIndex, grid2.CurrentCell.RowIndex];//keydown check the rownumber very carefully
                                }


                                // Second wrap rule: landing exactly on index visibleColumnCount +
                                // 1 also jumps to column 0 of the next row. With five columns and
                                // 0, 1 and 3 visible, the count is 3 and the trigger index is 4,
                                // which is hidden, so this rule never fires in that layout.
                                if (grid2.CurrentCell.ColumnIndex == visibleColumnCount + 1)
                                {
                                    grid2.CurrentCell = grid2[0, grid2.CurrentCell.RowIndex + 1];
                                }



                            }
                            catch { }
                            return true;


                        // Right goes to the previous visible column and Left to the next one.
                        // Neither changes row: at an edge the helper returns 0, so the cell lands
                        // on column 0 of the same row, and Right on column 0 stays there.
                        case Keys.Right:

                            try
                            {
                                int nextVisiblerowIndex = getPrevVisibleColIndex(grid2.CurrentCell.ColumnIndex);

                                grid2.CurrentCell = grid2[nextVisiblerowIndex, grid2.CurrentCell.RowIndex];

                            }
                            catch
                            { }
                            ;
                            return true;



                        case Keys.Left:
                            try
                            {
                                int nextVisiblerowIndex = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                grid2.CurrentCell = grid2[nextVisiblerowIndex, grid2.CurrentCell.RowIndex];
                            }
                            catch { }

                            return true;

                        // Up and Down keep the column and step one row. At the first or last row
                        // the indexer throws an out-of-range error, which the empty catch
                        // swallows, so the cell stays put.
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


            // Keys not handled above, including every key while focusToGrid is false, get the
            // normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }




        /// <summary>
        /// Copies staticServicePrice into nTextBox3 only when doStaticService reads "1". With no
        /// settings row, a null flag, any other flag value, or a null price, the box keeps its
        /// current text. Reading StaticServicePrice with a capital S still finds the column,
        /// because DataTable name lookup falls back to a case-insensitive match.
        /// </summary>
        private void GetServicePrice()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select doStaticService,staticServicePrice from settingEvberaMale where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
                return;
            }

            if (dt.Rows[0]["doStaticService"] != System.DBNull.Value)
            {
                if (dt.Rows[0]["doStaticService"].ToString() == "1")
                {
                    if (dt.Rows[0]["StaticServicePrice"] != System.DBNull.Value)
                    {
                        nTextBox3.Text = dt.Rows[0]["StaticServicePrice"].ToString();
                    }

                }
            }
        }



        /// <summary>
        /// Follows the same rule as GetServicePrice, using doStaticHaml and staticHamlPrice and
        /// writing to nTextBox4.
        /// </summary>
        private void GetHamlPrice()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select doStaticHaml,staticHamlPrice from settingEvberaMale where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
                return;
            }

            if (dt.Rows[0]["doStaticHaml"] != System.DBNull.Value)
            {
                if (dt.Rows[0]["doStaticHaml"].ToString() == "1")
                {
                    if (dt.Rows[0]["StaticHamlPrice"] != System.DBNull.Value)
                    {
                        nTextBox4.Text = dt.Rows[0]["StaticHamlPrice"].ToString();
                    }

                }
            }
        }






        /// <summary>
        /// Expects a query that returns pk, hafamily, haName and hoName, matched
        /// case-insensitively. Each item joins the three names with single spaces and trims only
        /// the ends: an empty family and hoName with name "X" give "X", but an empty middle name
        /// leaves a double space inside. On zero rows it returns before touching combo1PK, which
        /// keeps its previous value.
        /// </summary>
        private void combo1_Refresh(string query)
        {
            System.Data.DataTable combo1Table = new System.Data.DataTable();
            combo1Table = MainAction.PublicSelect(query);

            if (combo1Table.Rows.Count < 1)
            {
                return;
            }
            // combo1PK is replaced, not extended, while comboBox1.Items is only appended to. Index
            // alignment therefore holds only for a single call on an empty combo box.
            combo1PK = new long[combo1Table.Rows.Count];

            for (int i = 0; i < combo1Table.Rows.Count; i++)
            {
                comboBox1.Items.Add((combo1Table.Rows[i]["hafamily"].ToString() + " " + combo1Table.Rows[i]["haName"].ToString() + " " + combo1Table.Rows[i]["hoName"].ToString()).Trim());
                combo1PK[i] = Convert.ToInt64(combo1Table.Rows[i]["pk"]);
            }
        }




        /// <summary>
        /// Fills grid3 with one row per evberaProductsGroup row for this fpCode, writing name and
        /// pk as strings into the columns named name and pk.
        /// </summary>
        private void Grid3_Refresh()
        {
            System.Data.DataTable grp = new System.Data.DataTable();
            grp = Public.DBManagement.MainAction.PublicSelect("select * from evberaProductsGroup where fpCode = " + Public.PublicVars.fpCode);
            if (grp.Rows.Count < 1)
            {
                MessageBox.Show("هیچ گروهی تعریف نشده . لطفا ابتدا گروههای مورد نیاز خود را تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The form closes itself when no group exists. After this returns, the caller
                // must not use the form.
                this.Close();
                return;
            }
            // Clearing first and adding every row in one call keeps grid3 at exactly the group
            // count, so repeated calls do not stack rows.
            grid3.Rows.Clear();
            grid3.Rows.Add(grp.Rows.Count);
            for (int i = 0; i < grp.Rows.Count; i++)
            {
                grid3["name", i].Value = grp.Rows[i]["name"].ToString();
                grid3["pk", i].Value = grp.Rows[i]["pk"].ToString();
            }

        }




        /// <summary>
        /// posMethod in settingPublic1 picks the sources. "nothing" in any case, an empty value, or
        /// a missing settings row lists every evbera row and every bank1 row. "posban" lists every
        /// evbera row but only banks joined through PosBanBank. "posinterface" lists only evbera
        /// rows joined through SettingPosInterface and adds no banks. Any other value adds nothing.
        /// Only bankPrices is cleared; both drop-downs are appended to, so another call adds their
        /// entries again.
        /// </summary>
        private void Rad5_Refresh()
        {
            // Removes rows but keeps the bankPK and price columns, so the columns must already
            // exist from EvberaMain_Load.
            bankPrices.Rows.Clear();
            System.Data.DataTable general = new System.Data.DataTable();
            general = MainAction.PublicSelect("select * from settingPublic1 where fpCode = " + PublicVars.fpCode);

            if (general.Rows.Count > 0)
            {
                // Set from the raw value before any branch, so it holds the setting even when no
                // branch below matches it.
                evberaMode = general.Rows[0]["posMethod"].ToString();
                // The empty check uses the untouched string, while "nothing" is compared after
                // lowercasing, so "Nothing" also matches.
                if (general.Rows[0]["posMethod"].ToString().ToLower() == "nothing" || general.Rows[0]["posMethod"].ToString() == "")
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                            // The row key goes in Tag, while Value and Text both hold the name.
                            listItem.Tag = dt.Rows[i]["pk"];
                            listItem.Value = dt.Rows[i]["name"];
                            listItem.Text = dt.Rows[i]["name"].ToString();
                            this.radDropDownList5.Items.Add(listItem);
                        }
                    }
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    dt1 = MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode);
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            System.Data.DataRow itemRow = bankPrices.NewRow();
                            // Each listed bank starts at price 0. bankPK is the same bank1 pk that
                            // goes into the drop-down item's Tag, which links a bankPrices row to
                            // its list entry.
                            itemRow["bankPK"] = Convert.ToInt64(dt1.Rows[i]["pk"]);
                            itemRow["price"] = 0;
                            bankPrices.Rows.Add(itemRow);
                            Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                            listItem.Tag = dt1.Rows[i]["pk"];
                            listItem.Value = dt1.Rows[i]["name"];
                            listItem.Text = dt1.Rows[i]["name"].ToString();
                            this.radDropDownList1.Items.Add(listItem);
                        }
                    }


                }

                if (general.Rows[0]["posMethod"].ToString().ToLower() == "posban")
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                            listItem.Tag = dt.Rows[i]["pk"];
                            listItem.Value = dt.Rows[i]["name"];
                            listItem.Text = dt.Rows[i]["name"].ToString();
                            this.radDropDownList5.Items.Add(listItem);
                        }
                    }
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    // The join adds bank1 columns aliased bankName and bankPK ahead of every
                    // column of both tables. bankPK feeds bankPrices and Tag, while the display
                    // text is read from the column named name.
                    dt1 = MainAction.PublicSelect("select bank1.name as bankName,bank1.pk as bankPK,* from PosBanBank inner join bank1 on bank1.pk = PosBanBank.bankpk where PosBanBank.fpCode = " + PublicVars.fpCode);
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            System.Data.DataRow itemRow = bankPrices.NewRow();
                            itemRow["bankPK"] = Convert.ToInt64(dt1.Rows[i]["bankPK"]);
                            itemRow["price"] = 0;
                            bankPrices.Rows.Add(itemRow);
                            Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                            listItem.Tag = dt1.Rows[i]["bankPK"];
                            listItem.Value = dt1.Rows[i]["name"];
                            listItem.Text = dt1.Rows[i]["name"].ToString();
                            this.radDropDownList1.Items.Add(listItem);
                        }
                    }


                }

                if (general.Rows[0]["posMethod"].ToString().ToLower() == "posinterface")
                {

                    // This mode fills radDropDownList5 only; it adds nothing to radDropDownList1
                    // and leaves bankPrices with no rows.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = MainAction.PublicSelect("select evbera.name as evberaName,evbera.pk as evberaPK,* from SettingPosInterface inner join evbera on evbera.pk = SettingPosInterface.evberaPK where SettingPosInterface.fpCode = " + PublicVars.fpCode);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                            // The aliases were selected as evberaPK and evberaName, and are read
                            // under those names.
                            listItem.Tag = dt.Rows[i]["evberaPK"];
                            listItem.Value = dt.Rows[i]["evberaName"];
                            listItem.Text = dt.Rows[i]["evberaName"].ToString();
                            this.radDropDownList5.Items.Add(listItem);
                        }
                    }
                }
            }
            else
            {
                // No settings row gives the same lists as the "nothing" mode. evberaMode is not
                // assigned on this path, so it keeps its earlier value.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                        listItem.Tag = dt.Rows[i]["pk"];
                        listItem.Value = dt.Rows[i]["name"];
                        listItem.Text = dt.Rows[i]["name"].ToString();
                        this.radDropDownList5.Items.Add(listItem);
                    }
                }
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1 = MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode);
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        System.Data.DataRow itemRow = bankPrices.NewRow();
                        itemRow["bankPK"] = Convert.ToInt64(dt1.Rows[i]["pk"]);
                        itemRow["price"] = 0;
                        bankPrices.Rows.Add(itemRow);
                        Telerik.WinControls.UI.RadListDataItem listItem = new Telerik.WinControls.UI.RadListDataItem();
                        listItem.Tag = dt1.Rows[i]["pk"];
                        listItem.Value = dt1.Rows[i]["name"];
                        listItem.Text = dt1.Rows[i]["name"].ToString();
                        this.radDropDownList1.Items.Add(listItem);
                    }
                }
            }
        }



        /// <summary>
        /// Every step runs inside one try, so an exception at any point skips the steps after it
        /// and only shows its message. Running this handler twice fails at the first Columns.Add,
        /// because a column with that name already exists.
        /// </summary>
        private void EvberaMain_Load(object sender, EventArgs e)
        {
            try
            {
                bankPrices.Columns.Add("bankPK", typeof(long));
                bankPrices.Columns.Add("price", typeof(double));
                // Lists customers only, sorted by family, name and hoName, so the combo order and
                // combo1PK both follow that sort.
                combo1_Refresh("select pk,HAName,HAFamily,HOName from contacts where fpCode = " + PublicVars.fpCode + " and type = 'customer' order by HAFamily,HAName,HOName");
                // This relies on the bankPrices columns added above, and it sets evberaMode before
                // the settings below are read.
                Rad5_Refresh();
                // Raises toolStripButton1's Click handlers as if the user had clicked it, after
                // both drop-downs are filled.
                toolStripButton1.PerformClick();

                System.Data.DataTable general = new System.Data.DataTable();
                general = MainAction.PublicSelect("select dostaticService,doStaticHaml,editService,editHaml,doAF,staticServicePrice,staticHamlPrice from settingEvberaMale where fpCode = " + PublicVars.fpCode);
                if (general.Rows.Count < 1)
                {
                    // Without a settingEvberaMale row, the charge boxes keep their designer state
                    // and afPercent stays 0.
                    return;
                }

                // Unlike GetServicePrice and GetHamlPrice, these defaults are applied without
                // checking doStaticService or doStaticHaml. A null or empty price leaves the box
                // as it was.
                if (general.Rows[0]["staticServicePrice"] != System.DBNull.Value)
                {
                    if (general.Rows[0]["staticServicePrice"].ToString() != string.Empty)
                    {
                        nTextBox3.Text = general.Rows[0]["staticServicePrice"].ToString();
                    }
                }

                if (general.Rows[0]["staticHamlPrice"] != System.DBNull.Value)
                {
                    if (general.Rows[0]["staticHamlPrice"].ToString() != string.Empty)
                    {
                        nTextBox4.Text = general.Rows[0]["staticHamlPrice"].ToString();
                    }
                }

                // Only "0" and "1" change ReadOnly; null or any other value keeps the setting the
                // box already had.
                if (general.Rows[0]["editService"] != System.DBNull.Value)
                {
                    if (general.Rows[0]["editService"].ToString() == "0")
                    {
                        nTextBox3.ReadOnly = true;
                    }
                    if (general.Rows[0]["editService"].ToString() == "1")
                    {
                        nTextBox3.ReadOnly = false;
                    }
                }

                if (general.Rows[0]["editHaml"] != System.DBNull.Value)
                {
                    if (general.Rows[0]["editHaml"].ToString() == "0")
                    {
                        nTextBox4.ReadOnly = true;
                    }
                    if (general.Rows[0]["editHaml"].ToString() == "1")
                    {
                        nTextBox4.ReadOnly = false;
                    }
                }

                // A null doAF, or any value other than "0" or "1", leaves afPercent at its field
                // default of 0.
                if (general.Rows[0]["doAF"] != System.DBNull.Value)
                {
                    if (general.Rows[0]["doAF"].ToString() == "0")
                    {
                        afPercent = 0;
                    }

                    if (general.Rows[0]["doAF"].ToString() == "1")
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt = MainAction.PublicSelect("select * from af where fpCode = " + PublicVars.fpCode);
                        if (dt.Rows.Count < 1)
                        {
                            afPercent = 0;
                        }
                        else
                        {
                            afPercent = Convert.ToDouble(dt.Rows[0]["part1"]) + Convert.ToDouble(dt.Rows[0]["part2"]);
                        }

                    }

                }


            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

        }



    }
}
