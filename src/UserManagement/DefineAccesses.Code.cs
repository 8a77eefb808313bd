/*
 * Loads, shows and saves group and user access settings for the current fiscal period,
 * Public.PublicVars.fpCode, through Public.ParamSql. On load it fills the group, bank and depot
 * combo boxes, the user grids and the CRM manager tree, ticks the users already stored for each
 * list, and then shows the stored settings for the bank, the depot and the group that binding
 * selected. Each save deletes the stored rows for the period (and for the group, bank or depot)
 * and inserts one row for each ticked item. The shared loading flag stops control filling from
 * firing reloads or writes. When shown, stored names are matched to tree Tags ignoring case, but
 * saves write the Tag text exactly as it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UserManagement
{
    /// <summary>
    /// Users' and groups' accesses for the current fiscal period. The group chosen in comboBox1
    /// gets its forms (radTreeView1, AccessForms), its inserts/edits/deletes (radTreeView2,
    /// AccessIUD), the accounting voucher level it works on (AccessSHLevel) and its other accesses
    /// (OtherAccesses); each node's Tag is the name that Class1.HasAccess and HasAccessIUD look up.
    /// The user lists of the second tab say which users may do a single thing (one table each).
    /// </summary>
    public partial class DefineAccesses : Form
    {
        /// <summary>
        /// Designer container for components that need disposal; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private Telerik.WinControls.UI.RadTreeView radTreeView2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik4;
        private System.Windows.Forms.DataGridViewTextBoxColumn name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private Telerik.WinControls.UI.RadTreeView radTreeView3;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.TabControl tabControl4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.TabItem tabItem14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel14;
        private DevComponents.DotNetBar.TabItem tabItem15;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel23;
        /// <summary>
        /// Embedded accounting access control; tabControl4_Click fills it on demand rather than at
        /// form load.
        /// </summary>
        private WindowsFormsControlLibrary1.UsersHesabdariAccess usersHesabdariAccess1;
        private DevComponents.DotNetBar.TabItem tabItem23;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel22;
        private WindowsFormsControlLibrary1.UsersCustomersAccess usersCustomersAccess1;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private WindowsFormsControlLibrary1.FieldsValidate fieldsValidate1;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel21;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private DevComponents.DotNetBar.TabItem tabItem22;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel15;
        private DevComponents.DotNetBar.TabItem tabItem16;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.TabControl tabControl5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel18;
        private DevComponents.DotNetBar.TabItem tabItem19;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik7;
        private System.Windows.Forms.DataGridViewTextBoxColumn name7;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk7;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik10;
        private System.Windows.Forms.DataGridViewTextBoxColumn name10;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk10;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik8;
        private System.Windows.Forms.DataGridViewTextBoxColumn name8;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk8;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik5;
        private System.Windows.Forms.DataGridViewTextBoxColumn name5;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk5;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel20;
        private DevComponents.DotNetBar.TabItem tabItem21;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel19;
        private DevComponents.DotNetBar.TabItem tabItem20;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel16;
        private DevComponents.DotNetBar.TabItem tabItem17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik6;
        private System.Windows.Forms.DataGridViewTextBoxColumn name6;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik9;
        private System.Windows.Forms.DataGridViewTextBoxColumn name9;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk9;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel17;
        private DevComponents.DotNetBar.TabItem tabItem18;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.TabItem tabItem13;

        // True while the screen fills its controls, so the check boxes' handlers save nothing.
        private bool loading;
        /// <summary>
        /// Becomes true the first time the accounting access tab is opened, so
        /// usersHesabdariAccess1.StartGetInfo runs at most once for each instance of the screen.
        /// </summary>
        private bool hesabdariAccessStarted;

        public DefineAccesses()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, when disposing is true, and
            // not when a finalizer calls this.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group chosen in comboBox1, 0 when none.
        /// </summary>
        private long GroupPK()
        {
            // A DataRowView in place of a key counts as no selection, so Convert.ToInt64 only ever
            // receives a key value.
            if (comboBox1.SelectedValue == null || comboBox1.SelectedValue is DataRowView)
                return 0;
            // Callers treat 0 as no group: saves return early, and ShowGroup's queries return no
            // rows, so every control shows as unticked.
            return Convert.ToInt64(comboBox1.SelectedValue);
        }

        private void DefineAccesses_Load(object sender, EventArgs e)
        {
            // Adds the period name and the current user name to the window title, joined by
            // dashes.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Assigning a DataSource selects the first item and raises SelectedIndexChanged, and
            // the handlers return while this flag is true, so nothing is read for half-filled
            // grids.
            loading = true;
            comboBox1.DisplayMember = "name";
            comboBox1.ValueMember = "pk";
            // Groups are ordered by pk, so after binding the group with the lowest pk is selected
            // and is the one ShowGroup shows first.
            comboBox1.DataSource = Public.ParamSql.Select("select pk, name from userGroups where fpCode = @p0 order by pk", Public.PublicVars.fpCode);
            comboBox2.DisplayMember = "name";
            comboBox2.ValueMember = "pk";
            comboBox2.DataSource = Public.ParamSql.Select("select pk, name from bank1 where fpCode = @p0 order by pk", Public.PublicVars.fpCode);
            comboBox3.DisplayMember = "name";
            comboBox3.ValueMember = "pk";
            // Depots are ordered by code, unlike banks and groups, which are ordered by pk.
            comboBox3.DataSource = Public.ParamSql.Select("select pk, name from depo where fpCode = @p0 order by code", Public.PublicVars.fpCode);

            // Only active users of the period are read, and this one table feeds every user grid
            // and radTreeView3; each grid row is laid out as cell 0 tick, cell 1 display name,
            // cell 2 pk, and the helpers below rely on that layout.
            DataTable users = Public.ParamSql.Select("select pk, name, family from users where active = 1 and fpCode = @p0 order by family, name", Public.PublicVars.fpCode);
            foreach (DataGridView grid in new DataGridView[] { grid1, grid2, grid3, grid4, grid5, grid6, grid9 })
            {
                // Clearing first means that running the load again cannot add the users twice.
                grid.Rows.Clear();
                // The display name is name then family, trimmed; for example, an empty family
                // gives just the name with no trailing space.
                foreach (DataRow row in users.Rows)
                    grid.Rows.Add(false, (row["name"].ToString() + " " + row["family"].ToString()).Trim(), row["pk"]);
            }
            radTreeView3.Nodes.Clear();
            foreach (DataRow row in users.Rows)
            {
                RadTreeNode node = new RadTreeNode((row["name"].ToString() + " " + row["family"].ToString()).Trim());
                node.CheckType = Telerik.WinControls.UI.CheckType.CheckBox;
                // The pk is kept as a string so that it can be compared with ColumnValues' strings
                // here and converted back to a number in buttonX8_Click.
                node.Tag = row["pk"].ToString();
                radTreeView3.Nodes.Add(node);
            }

            // Ticks the stored users of the lists that depend only on the period; grid4 and grid6
            // depend on the chosen bank or depot and are filled by ShowBankUsers and
            // ShowDepoUsers.
            TickUsers(grid1, "select userPK from RHUsers where fpCode = @p0", Public.PublicVars.fpCode);
            TickUsers(grid2, "select userPK from UsersMinForooshPrice where fpCode = @p0", Public.PublicVars.fpCode);
            TickUsers(grid3, "select userPK from PrevDateUsers where fpCode = @p0", Public.PublicVars.fpCode);
            TickUsers(grid5, "select userPK from DarkhastKharidManager where fpCode = @p0", Public.PublicVars.fpCode);
            // This table's period column is FpCode, the same name that buttonX13_Click passes to
            // SaveUsers.
            TickUsers(grid9, "select userPK from ExcelExportUsers where FpCode = @p0", Public.PublicVars.fpCode);
            // A node is checked when its Tag string appears among the stored userPK values, and
            // unchecked otherwise.
            List<string> managers = ColumnValues("userPK", "select userPK from CRMManagers where fpCode = @p0", Public.PublicVars.fpCode);
            foreach (RadTreeNode node in radTreeView3.Nodes)
                node.Checked = managers.Contains(node.Tag.ToString());
            // The flag is cleared before the three Show calls, so each runs once, explicitly, for
            // the item that binding selected.
            loading = false;
            ShowBankUsers();
            ShowDepoUsers();
            // ShowGroup sets and clears loading itself around the check boxes, so it can also be
            // called later from comboBox1_SelectedIndexChanged.
            ShowGroup();
        }

        /// <summary>
        /// Returns one column of the query result as strings, in row order, so callers can compare
        /// keys and names as text regardless of their database type.
        /// </summary>
        private static List<string> ColumnValues(string column, string query, params object[] values)
        {
            List<string> keys = new List<string>();
            foreach (DataRow row in Public.ParamSql.Select(query, values).Rows)
                keys.Add(row[column].ToString());
            return keys;
        }

        /// <summary>
        /// Ticks the rows of the grid whose user the query's userPK column names.
        /// </summary>
        private static void TickUsers(DataGridView grid, string query, params object[] values)
        {
            // Rows are matched by the pk text in cell 2; for example, a stored userPK of 42 ticks
            // the row whose cell holds 42, and every row not listed is unticked, which clears
            // earlier ticks.
            List<string> keys = ColumnValues("userPK", query, values);
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[0].Value = keys.Contains(row.Cells[2].Value.ToString());
        }

        private static List<long> TickedUsers(DataGridView grid)
        {
            // Commits a check box cell that is still being edited, so a click made just before
            // saving is included.
            grid.EndEdit();
            List<long> keys = new List<long>();
            // A cell with no value converts to false, so an untouched row is not saved.
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToBoolean(row.Cells[0].Value))
                    keys.Add(Convert.ToInt64(row.Cells[2].Value));
            return keys;
        }

        private static void TickAll(DataGridView grid, bool value)
        {
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[0].Value = value;
            // Refreshes the cell in edit mode so that it shows the new value at once.
            grid.RefreshEdit();
        }

        /// <summary>
        /// Replaces the current period's rows of a one-user-a-row table with the ticked users.
        /// </summary>
        private static void SaveUsers(DataGridView grid, string table, string fpColumn)
        {
            // The table and period column names are built into the SQL text, and only values are
            // passed as parameters; deleting first and then inserting means that unticking every
            // user leaves no rows for the period.
            Public.ParamSql.Execute("delete from " + table + " where " + fpColumn + " = @p0", Public.PublicVars.fpCode);
            foreach (long userPK in TickedUsers(grid))
                Public.ParamSql.Execute("insert into " + table + " (userPK, " + fpColumn + ") values (@p0, @p1)", userPK, Public.PublicVars.fpCode);
            // The success message is shown only after all the inserts have run.
            Public.Class1.SuccessMessage();
        }

        /// <summary>
        /// Walks the tree depth first, each parent before its children; for example, A with
        /// children A1 and A2, followed by B, yields A, A1, A2, B.
        /// </summary>
        private static IEnumerable<RadTreeNode> AllNodes(RadTreeNodeCollection nodes)
        {
            foreach (RadTreeNode node in nodes)
            {
                yield return node;
                foreach (RadTreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>
        /// The check-box nodes of a tree, which carry the access names in their Tags.
        /// </summary>
        private static IEnumerable<RadTreeNode> AccessNodes(RadTreeView tree)
        {
            // Nodes without a check box, or with an empty Tag, such as heading nodes, are skipped,
            // so only named accesses are shown or saved.
            foreach (RadTreeNode node in AllNodes(tree.Nodes))
                if (node.CheckType == Telerik.WinControls.UI.CheckType.CheckBox && node.Tag != null && node.Tag.ToString() != string.Empty)
                    yield return node;
        }

        private static void CheckAll(RadTreeView tree, bool value)
        {
            // Unlike AccessNodes, this touches every node, including headings; nothing is saved
            // until the matching save button is pressed.
            foreach (RadTreeNode node in AllNodes(tree.Nodes))
                node.Checked = value;
        }

        /// <summary>
        /// Shows the chosen group's forms, inserts/edits/deletes, voucher level and other accesses.
        /// </summary>
        private void ShowGroup()
        {
            // All four queries below share this group and period filter.
            long groupPK = GroupPK();
            string where = " where groupPK = @p0 and fpCode = @p1";
            // Both sides are lower-cased, so a stored Form1 checks a node tagged form1.
            List<string> forms = ColumnValues("form", "select form from AccessForms" + where, groupPK, Public.PublicVars.fpCode).ConvertAll(s => s.ToLower());
            foreach (RadTreeNode node in AccessNodes(radTreeView1))
                node.Checked = forms.Contains(node.Tag.ToString().ToLower());
            List<string> iud = ColumnValues("name", "select name from AccessIUD" + where, groupPK, Public.PublicVars.fpCode).ConvertAll(s => s.ToLower());
            foreach (RadTreeNode node in AccessNodes(radTreeView2))
                node.Checked = iud.Contains(node.Tag.ToString().ToLower());

            DataTable level = Public.ParamSql.Select("select level from AccessSHLevel" + where, groupPK, Public.PublicVars.fpCode);
            // With no stored row the level is 0; 0 and 1 select radioButton1, 2 selects
            // radioButton2, and 3 or more selects radioButton3.
            long shLevel = level.Rows.Count == 0 ? 0 : Convert.ToInt64(level.Rows[0]["level"]);
            radioButton1.Checked = shLevel < 2;
            radioButton2.Checked = shLevel == 2;
            radioButton3.Checked = shLevel >= 3;

            // Setting Checked raises CheckedChanged, which would otherwise call SaveOtherAccesses
            // and rewrite the row while it is still being read.
            loading = true;
            DataTable other = Public.ParamSql.Select("select * from OtherAccesses" + where, groupPK, Public.PublicVars.fpCode);
            // With no stored row all four boxes show as unticked, and only a value of exactly 1
            // counts as ticked.
            checkBox1.Checked = other.Rows.Count > 0 && Convert.ToInt64(other.Rows[0]["kharidPrice"]) == 1;
            checkBox2.Checked = other.Rows.Count > 0 && Convert.ToInt64(other.Rows[0]["usersCanSubmitFactorKharid"]) == 1;
            checkBox3.Checked = other.Rows.Count > 0 && Convert.ToInt64(other.Rows[0]["setTakhfif"]) == 1;
            checkBox4.Checked = other.Rows.Count > 0 && Convert.ToInt64(other.Rows[0]["showForooshInProducts"]) == 1;
            loading = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during the load, which calls ShowGroup itself once binding is complete.
            if (!loading)
                ShowGroup();
        }

        /// <summary>
        /// Replaces the chosen group's rows of AccessForms or AccessIUD with the ticked nodes.
        /// </summary>
        private void SaveTree(RadTreeView tree, string table, string column)
        {
            long groupPK = GroupPK();
            // With no group a message box is shown and nothing is deleted.
            if (groupPK == 0)
            {
                MessageBox.Show("لطفا گروه را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Every row for the group and period goes before the inserts, so a node that is now
            // unchecked loses its access.
            Public.ParamSql.Execute("delete from " + table + " where groupPK = @p0 and fpCode = @p1", groupPK, Public.PublicVars.fpCode);
            foreach (RadTreeNode node in AccessNodes(tree))
            {
                // Only checked nodes are written, with their Tag text unchanged rather than
                // lower-cased.
                if (!node.Checked)
                    continue;
                Public.ParamSql.Execute("insert into " + table + " (groupPK, fpCode, " + column + ") values (@p0, @p1, @p2)", groupPK, Public.PublicVars.fpCode, node.Tag.ToString());
            }
            Public.Class1.SuccessMessage();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The forms tree is written to the form column of AccessForms.
            SaveTree(radTreeView1, "AccessForms", "form");
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The insert/edit/delete tree is written to the name column of AccessIUD.
            SaveTree(radTreeView2, "AccessIUD", "name");
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            long groupPK = GroupPK();
            // With no group this returns without any message, unlike SaveTree.
            if (groupPK == 0)
                return;
            // The highest voucher status the group works on (SHHeader.status: 0 draft, 1 temporary,
            // 2 checked, 3 final), as the voucher list compares it.
            long level = radioButton3.Checked ? 3 : (radioButton2.Checked ? 2 : 0);
            // The group keeps one row for each period: the old row is deleted before the new one
            // is written. radioButton1 saves 0, so a stored level of 1 is shown as radioButton1
            // and becomes 0 when saved again.
            Public.ParamSql.Execute("delete from AccessSHLevel where groupPK = @p0 and fpCode = @p1", groupPK, Public.PublicVars.fpCode);
            Public.ParamSql.Execute("insert into AccessSHLevel (level, groupPK, fpCode) values (@p0, @p1, @p2)", level, groupPK, Public.PublicVars.fpCode);
            Public.Class1.SuccessMessage();
        }

        /// <summary>
        /// Writes the four other accesses of the chosen group (one OtherAccesses row a group).
        /// </summary>
        private void SaveOtherAccesses()
        {
            // Called on every check box change; it returns while ShowGroup fills the boxes and
            // when no group is chosen.
            long groupPK = GroupPK();
            if (loading || groupPK == 0)
                return;
            // All four flags are written together, so changing one box rewrites the whole row from
            // the current state of all four; no success message is shown.
            Public.ParamSql.Execute("delete from OtherAccesses where groupPK = @p0 and fpCode = @p1", groupPK, Public.PublicVars.fpCode);
            Public.ParamSql.Execute("insert into OtherAccesses (groupPK, fpCode, kharidPrice, usersCanSubmitFactorKharid, setTakhfif, showForooshInProducts) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                groupPK, Public.PublicVars.fpCode, checkBox1.Checked ? 1 : 0, checkBox2.Checked ? 1 : 0, checkBox3.Checked ? 1 : 0, checkBox4.Checked ? 1 : 0);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each change is saved at once, and no save button is involved.
            SaveOtherAccesses();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            SaveOtherAccesses();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            SaveOtherAccesses();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            SaveOtherAccesses();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // grid1 is saved to RHUsers.
            SaveUsers(grid1, "RHUsers", "fpCode");
        }

        private void buttonX5_Click_1(object sender, EventArgs e)
        {
            // grid5 is saved to DarkhastKharidManager.
            SaveUsers(grid5, "DarkhastKharidManager", "fpCode");
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // grid2 is saved to UsersMinForooshPrice.
            SaveUsers(grid2, "UsersMinForooshPrice", "fpCode");
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // grid3 is saved to PrevDateUsers.
            SaveUsers(grid3, "PrevDateUsers", "fpCode");
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // Only the top-level nodes of radTreeView3 are read, which is where the load adds the
            // users; each Tag is converted back to a numeric userPK.
            Public.ParamSql.Execute("delete from CRMManagers where fpCode = @p0", Public.PublicVars.fpCode);
            foreach (RadTreeNode node in radTreeView3.Nodes)
                if (node.Checked)
                    Public.ParamSql.Execute("insert into CRMManagers (fpCode, userPK) values (@p0, @p1)", Public.PublicVars.fpCode, Convert.ToInt64(node.Tag));
            Public.Class1.SuccessMessage();
        }

        private void ShowBankUsers()
        {
            // With no bank chosen every row is unticked; otherwise the rows are ticked from that
            // bank's stored users.
            if (comboBox2.SelectedValue == null || comboBox2.SelectedValue is DataRowView)
                TickAll(grid4, false);
            else
                TickUsers(grid4, "select userPK from AccessBankUsers where bankPK = @p0 and fpCode = @p1", Convert.ToInt64(comboBox2.SelectedValue), Public.PublicVars.fpCode);
        }

        private void ShowDepoUsers()
        {
            // Same as ShowBankUsers, but for depots and grid6.
            if (comboBox3.SelectedValue == null || comboBox3.SelectedValue is DataRowView)
                TickAll(grid6, false);
            else
                TickUsers(grid6, "select userPK from accessdepoUsers where depoPK = @p0 and fpCode = @p1", Convert.ToInt64(comboBox3.SelectedValue), Public.PublicVars.fpCode);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during the load, which calls ShowBankUsers once binding is complete.
            if (!loading)
                ShowBankUsers();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during the load, which calls ShowDepoUsers once binding is complete.
            if (!loading)
                ShowDepoUsers();
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            // Returns without a message when no bank is chosen.
            if (comboBox2.SelectedValue == null)
                return;
            long bankPK = Convert.ToInt64(comboBox2.SelectedValue);
            // Only the chosen bank's rows are replaced; other banks keep their users.
            Public.ParamSql.Execute("delete from AccessBankUsers where bankPK = @p0 and fpCode = @p1", bankPK, Public.PublicVars.fpCode);
            foreach (long userPK in TickedUsers(grid4))
                Public.ParamSql.Execute("insert into AccessBankUsers (fpCode, userPK, bankPK) values (@p0, @p1, @p2)", Public.PublicVars.fpCode, userPK, bankPK);
            Public.Class1.SuccessMessage();
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (comboBox3.SelectedValue == null)
                return;
            long depoPK = Convert.ToInt64(comboBox3.SelectedValue);
            // Only the chosen depot's rows are replaced; the parameters follow this insert's own
            // column order: userPK, fpCode, depoPK.
            Public.ParamSql.Execute("delete from accessdepoUsers where depoPK = @p0 and fpCode = @p1", depoPK, Public.PublicVars.fpCode);
            foreach (long userPK in TickedUsers(grid6))
                Public.ParamSql.Execute("insert into accessdepoUsers (userPK, fpCode, depoPK) values (@p0, @p1, @p2)", userPK, Public.PublicVars.fpCode, depoPK);
            Public.Class1.SuccessMessage();
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            // grid9 is saved to ExcelExportUsers, whose period column is FpCode.
            SaveUsers(grid9, "ExcelExportUsers", "FpCode");
        }

        /// <summary>
        /// The toolbar buttons tick or untick a whole tree or grid; nothing is stored until the
        /// matching save button is pressed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) { CheckAll(radTreeView1, true); }
        private void toolStripButton2_Click(object sender, EventArgs e) { CheckAll(radTreeView1, false); }
        private void toolStripButton3_Click(object sender, EventArgs e) { CheckAll(radTreeView2, true); }
        private void toolStripButton4_Click(object sender, EventArgs e) { CheckAll(radTreeView2, false); }
        /// <summary>
        /// Buttons 5 to 12 act on grid4, grid3, grid6 and grid9 in pairs: tick all, then untick
        /// all.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e) { TickAll(grid4, true); }
        private void toolStripButton6_Click(object sender, EventArgs e) { TickAll(grid4, false); }
        private void toolStripButton7_Click(object sender, EventArgs e) { TickAll(grid3, true); }
        private void toolStripButton8_Click(object sender, EventArgs e) { TickAll(grid3, false); }
        private void toolStripButton9_Click(object sender, EventArgs e) { TickAll(grid6, true); }
        private void toolStripButton10_Click(object sender, EventArgs e) { TickAll(grid6, false); }
        private void toolStripButton11_Click(object sender, EventArgs e) { TickAll(grid9, true); }
        private void toolStripButton12_Click(object sender, EventArgs e) { TickAll(grid9, false); }

        /// <summary>
        /// Space ticks or unticks the current user of a user list.
        /// </summary>
        private static void ToggleCurrent(DataGridView grid, KeyEventArgs e)
        {
            // Acts only on the Space key and only when the grid has a current row.
            if (e.KeyCode != Keys.Space || grid.CurrentRow == null)
                return;
            // An empty cell converts to false, so the first Space ticks it; Handled stops the grid
            // from handling the same key itself.
            grid.CurrentRow.Cells[0].Value = !Convert.ToBoolean(grid.CurrentRow.Cells[0].Value);
            e.Handled = true;
        }

        /// <summary>
        /// Space toggling is wired to grid1, grid3, grid4, grid5 and grid6.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e) { ToggleCurrent(grid1, e); }
        private void grid3_KeyDown(object sender, KeyEventArgs e) { ToggleCurrent(grid3, e); }
        private void grid4_KeyDown(object sender, KeyEventArgs e) { ToggleCurrent(grid4, e); }
        private void grid5_KeyDown(object sender, KeyEventArgs e) { ToggleCurrent(grid5, e); }
        private void grid6_KeyDown(object sender, KeyEventArgs e) { ToggleCurrent(grid6, e); }

        private void radTreeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
        }

        /// <summary>
        /// The accounting access tab fills itself the first time it is opened.
        /// </summary>
        private void tabControl4_Click(object sender, EventArgs e)
        {
            // The flag is set before the call, so clicking the tab again does not start the fill a
            // second time.
            if (tabControl4.SelectedTab == tabItem23 && !hesabdariAccessStarted)
            {
                hesabdariAccessStarted = true;
                usersHesabdariAccess1.StartGetInfo();
            }
        }

        /// <summary>
        /// The combo box turns yellow while it has focus and white again when focus leaves it.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e) { comboBox1.BackColor = Color.Yellow; }
        private void comboBox1_Leave(object sender, EventArgs e) { comboBox1.BackColor = Color.White; }
        private void comboBox3_Enter(object sender, EventArgs e) { comboBox3.BackColor = Color.Yellow; }
        private void comboBox3_Leave(object sender, EventArgs e) { comboBox3.BackColor = Color.White; }

        private void DefineAccesses_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the screen without saving anything.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
