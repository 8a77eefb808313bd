/*
 * Maintains the Kol records of the current fpCode, each linked to one Groups row, through a grid,
 * three edit fields and toolbar buttons. On load the grid is filled from a Kol–Groups join, and
 * the combo box is filled with groups, with a parallel array holding their keys. Saving inserts or
 * updates by code. Deleting removes either the typed code or every ticked row, but only when no
 * evbera or Bank1 row points at that key. A filter box hides grid rows by text. Key handlers chain
 * focus through the filter box, grid, code, name, group and save button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dossiers.Mali
{
    public class Kol : Form
    {
        /// <summary>
        /// Group primary keys in the same order as comboBox1.Items, so
        /// combo1PK[comboBox1.SelectedIndex] is the key of the selected group; both are filled in
        /// one loop in combo1_Refresh.
        /// </summary>
        long[] combo1PK;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private StatusStrip statusStrip1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBox textBox2;
        private Label label2;
        private NumericTextBox.NTextBox textBox1;
        private Label label1;
        private ComboBox comboBox1;
        private Label label3;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// The grid columns are reached by their Name strings ("tik", "code", "name", "groupName",
        /// "pk") throughout the handlers, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn tik;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn groupName;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn pk;
        private TextBox textBox4;
        private IContainer components = null;

        public Kol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts run before the focused control sees
        /// the key: Ctrl+D triggers the delete button and Escape closes the form.
        /// </summary>
        private void Kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D && e.Control == true)
                toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.Yellow;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Rebuilds the grid from the database. Rows are cleared first, then one row per Kol record
        /// is added in a single call and filled by index; an empty result leaves the grid empty.
        /// </summary>
        private void getInfo()
        {
            grid1.Rows.Clear();
            //------------------
            DataTable dt = new DataTable();
            // Only records of the current fpCode are loaded, in code order. Later reads use
            // "kolcode" and "groupsNAME", which resolve to the aliases because DataRow name lookup
            // falls back to a case-insensitive match.
            dt = Public.DBManagement.MainAction.PublicSelect("SELECT Kol.pk AS kolPK, Kol.code AS kolCode, Kol.name AS kolName, Groups.code AS groupsCode, Groups.name AS groupsName FROM Kol INNER JOIN Groups ON Kol.groupPK = Groups.pk WHERE Kol.fpCode = " + Public.PublicVars.fpCode + " ORDER BY kolCode");
            //------------------
            if (dt.Rows.Count < 1)
                return;
            //------------------
            grid1.Rows.Add(dt.Rows.Count);
            //------------------
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid1["code", i].Value = dt.Rows[i]["kolcode"].ToString();
                grid1["name", i].Value = dt.Rows[i]["kolname"].ToString();
                grid1["pk", i].Value = dt.Rows[i]["kolPK"].ToString();
                // The group cell holds "code name" with a single space, the same form as the combo
                // items, so copying it back into comboBox1.Text can line up with an item.
                grid1["groupName", i].Value = dt.Rows[i]["groupscode"].ToString() + " " + dt.Rows[i]["groupsNAME"].ToString();
            }
            //------------------
        }

        /// <summary>
        /// The language switch runs before any data is loaded. The grid and the group list are each
        /// filled once per form opening.
        /// </summary>
        private void Kol_Load(object sender, EventArgs e)
        {
            Public.Class1.SetLanguageToPersian();
            //----------
            getInfo();
            //----------
            combo1_Refresh();
            //----------
        }

        /// <summary>
        /// Puts the value returned by Class1.maxNumber for the Code column of kol under the current
        /// fpCode into the code box, then clears the name so a new record can be typed.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            textBox1.Text = cls.maxNumber("Code", "kol", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            textBox2.Text = string.Empty;
            textBox1.Focus();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        /// <summary>
        /// When a valid code is left, the name and group of the matching record of this fpCode are
        /// loaded into the fields. A non-numeric code, or one with no record, leaves the fields
        /// unchanged.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
            long kolCode;
            if (textBox1.Text != string.Empty && long.TryParse(textBox1.Text.Trim(), out kolCode))
            {
                DataTable dt = Public.DBManagement.MainAction.PublicSelect("select kol.Code as kolCode ,kol.name as kolName,groups.code as groupCode , groups.name as groupName from Kol inner join Groups on Kol.GroupPK = Groups.pk  where Kol.fpCode = " + Public.PublicVars.fpCode + " and Kol.Code= " + kolCode);
                if (dt.Rows.Count < 1)
                    return;
                textBox2.Text = dt.Rows[0]["kolName"].ToString();
                comboBox1.Text = dt.Rows[0]["groupCode"].ToString() + " " + dt.Rows[0]["groupName"].ToString();
            }
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Enter moves forward through code, name, group and then the save button, so the form can
        /// be filled without the mouse.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                textBox2.Focus();
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                comboBox1.Focus();
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                buttonX1.Focus();
        }

        /// <summary>
        /// Adds one "code name" item per group of the current fpCode, ordered by name, and records
        /// each pk at the same index. With no groups the key array stays null and the combo empty.
        /// </summary>
        void combo1_Refresh()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select pk,Code,Name from groups where fpCode = " + Public.PublicVars.fpCode + " order by Name");
            if (dt.Rows.Count < 1)
                return;
            combo1PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["Code"].ToString() + " " + dt.Rows[i]["Name"].ToString());
                combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Saves the edit fields. The code must parse as a long, the name must be non-empty and a
        /// group must be selected; each failure shows a warning and focuses the offending field.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            //-----
            long kolCode;
            if (textBox1.Text == string.Empty || !long.TryParse(textBox1.Text.Trim(), out kolCode))
            {
                MessageBox.Show("کاربر گرامی ، لطفا شماره کد را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
                return;
            }
            //-----
            if (textBox2.Text == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا نام حساب کل را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox2.Focus();
                return;
            }
            //-----
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا گروه حساب را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox1.Focus();
                return;
            }
            //-----
            DataTable dt = new DataTable();
            // Refuses the save when any Kol row already has this trimmed name in the selected
            // group. The row being edited counts too, so an update that keeps both name and group
            // unchanged is refused here.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from kol where name = '" + textBox2.Text.Trim().Replace("'", "''") + "' and groupPK =" + combo1PK[comboBox1.SelectedIndex]);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("کاربر گرامی ، حساب کلی با این نام در این گروه حساب قبلا ثبت شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox2.Focus();
                return;
            }
            //-----
            DataTable dt1 = new DataTable();
            // The code decides insert versus update. For example, if code 12 has no row in this
            // fpCode, a new Kol object is inserted; if it exists, that row's name and group are
            // overwritten and its pk is kept.
            dt1 = Public.DBManagement.MainAction.PublicSelect("select Code from Kol where fpCode =  " + Public.PublicVars.fpCode + " and  Code = " + Convert.ToInt64(textBox1.Text.Trim()));
            if (dt1.Rows.Count < 1)
            {
                Public.DBManagement.MainDB.Kol objKol = new Public.DBManagement.MainDB.Kol();
                objKol.code = Convert.ToInt64(textBox1.Text.Trim());
                objKol.fpCode = Public.PublicVars.fpCode;
                objKol.groupPK = combo1PK[comboBox1.SelectedIndex];
                objKol.name = textBox2.Text.Trim();
                objKol.Insert(Public.PublicVars.publicConString);
            }
            else
            {
                Public.DBManagement.MainAction.PublicIUD("update kol set Name = '" + textBox2.Text.Trim().Replace("'", "''") + "' , GroupPK=" + combo1PK[comboBox1.SelectedIndex] + " where fpCode = " + Public.PublicVars.fpCode + " and Code=" + Convert.ToInt64(textBox1.Text.Trim()));
            }
            // After saving, the fields are cleared and the grid is reloaded so it shows the stored
            // state.
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            getInfo();
            textBox1.Focus();
        }

        /// <summary>
        /// Returns true when no evbera row of the current fpCode refers to this Kol key, meaning
        /// the record is free to delete.
        /// </summary>
        public static bool CheckEvbera(long kolPK)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from evbera where kol = " + kolPK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same test as CheckEvbera against Bank1; both must be true before a Kol row is deleted.
        /// </summary>
        public static bool CheckBank1(long kolPK)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from Bank1 where kol = " + kolPK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes records after a Yes confirmation. The code box must be non-empty even when rows
        /// are ticked. If any row is ticked, the ticked rows are the target; otherwise the typed
        /// code is.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا شماره کدی را که می خواهید حذف کنید را  وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
                return;
            }
            //------------
            bool menseraf = false;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Tick cells are plain text cells set to true or false by the select-all and clear
                // buttons. An untouched cell holds null, and Convert.ToBoolean turns that into
                // false.
                if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                {
                    menseraf = true;
                    break;
                }
            }

            //------------
            if (MessageBox.Show("کاربر گرامی ، آیا مطمئن هستید که می خواهید گزینه یا گزینه های انتخاب شده را حذف نمائید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!menseraf)
                {
                    long kolCode;
                    // The parse result is not checked; a non-numeric code becomes 0, and the
                    // lookup then simply finds no row.
                    long.TryParse(textBox1.Text.Trim(), out kolCode);
                    DataTable dtKol = Public.ParamSql.Select("select pk, name from Kol where fpCode = @p0 and Code = @p1", Public.PublicVars.fpCode, kolCode);
                    // An unknown code ends the click silently, with no message and no reload.
                    if (dtKol.Rows.Count < 1)
                        return;
                    long kolPK = Convert.ToInt64(dtKol.Rows[0]["pk"]);
                    if (CheckEvbera(kolPK) && CheckBank1(kolPK))
                    {
                        Public.DBManagement.MainAction.PublicIUD("DELETE from kol where fpCode =  " + Public.PublicVars.fpCode + " and pk = " + kolPK);
                        getInfo();
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی حساب کل با عنوان " + dtKol.Rows[0]["name"].ToString() + " در صندوق یا بانک خودمان تعریف شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    // Each ticked row is checked and deleted on its own. A referenced row shows a
                    // warning and the loop continues, so the deletable rows still go. The grid is
                    // reloaded once after the loop.
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                        {
                            if (CheckEvbera(Convert.ToInt64(grid1["pk", i].Value)) && CheckBank1(Convert.ToInt64(grid1["pk", i].Value)))
                            {
                                Public.DBManagement.MainAction.PublicIUD("DELETE from kol where fpCode =  " + Public.PublicVars.fpCode + " and pk = " + grid1["pk", i].Value?.ToString());
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی حساب کل با عنوان " + grid1["name", i].Value.ToString() + " در صندوق یا بانک تعریف شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    getInfo();
                }
            }

        }

        /// <summary>
        /// Up on the first row returns to the filter box, Down on the last row (or in an empty
        /// grid) goes to the code box, Return jumps to the code box and Delete runs the delete
        /// button.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null || grid1.CurrentCell.RowIndex == 0)
                    textBox4.Focus();
            }

            //--------
            if (e.KeyCode == Keys.Down)
            {
                if (grid1.Rows.Count != 0)
                {
                    if (grid1.CurrentCell.RowIndex == grid1.Rows.Count - 1)
                        textBox1.Focus();
                }
                else
                    textBox1.Focus();
            }
            //--------
            if (e.KeyCode == Keys.Return)
                textBox1.Focus();
            //--------
            if (e.KeyCode == Keys.Delete)
                toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Copies the current row into the edit fields. The empty catch absorbs failures such as a
        /// missing current cell or a null cell value.
        /// </summary>
        private void grid1_Click(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = grid1["code", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                textBox2.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                comboBox1.Text = grid1["groupName", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
            }
            catch
            { }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
                buttonX2.PerformClick();
            if (e.KeyCode == Keys.Up)
                grid1.Focus();
            if (e.KeyCode == Keys.Down)
                textBox2.Focus();
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                textBox1.Focus();
            if (e.KeyCode == Keys.Down)
                comboBox1.Focus();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (comboBox1.SelectedIndex == 0)
                    textBox2.Focus();
            if (e.KeyCode == Keys.Left)
                buttonX1.Focus();
        }

        /// <summary>
        /// Same copy as a single click, so a double click also loads the row into the fields.
        /// </summary>
        private void grid1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                textBox1.Text = grid1["code", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                textBox2.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                comboBox1.Text = grid1["groupName", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
            }
            catch
            { }
        }

        /// <summary>
        /// Runs after the key is released, so arrow navigation copies the row the cursor has just
        /// moved to.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                textBox1.Text = grid1["code", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                textBox2.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                comboBox1.Text = grid1["groupName", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
            }
            catch
            { }
        }

        /// <summary>
        /// Ticks every row, including rows hidden by the filter, so a later delete also reaches
        /// hidden rows.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
            }
        }

        /// <summary>
        /// Clears every tick, hidden rows included.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
            }
        }

        /// <summary>
        /// Filters by row visibility only; the data is untouched. All rows are shown again first,
        /// then rows whose code and name both lack the trimmed text are hidden. Contains is
        /// case-sensitive; for example, "10" keeps codes 110 and 210.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textBox4.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["code", i].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["name", i].Value.ToString().Contains(textBox4.Text.Trim()))
                    { }
                    else
                        grid1.Rows[i].Visible = false;
                }
            }

        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                grid1.Focus();
        }

        /// <summary>
        /// Down from the filter box enters the grid, pairing with Up on the grid's first row.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then lets the base
        /// form release its controls.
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
        /// Creates and lays out every control, wires each event handler used above, and sets
        /// KeyPreview so the form-level shortcuts work. The grid disallows user-added rows, so its
        /// row count equals the rows added in getInfo.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Kol));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle codeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle groupNameStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.groupName = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox1 = new NumericTextBox.NTextBox();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.textBox4 = new TextBox();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 68);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(53, 65);
            this.toolStripButton1.Text = "حذف";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Ctrl + D";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 716);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.BackgroundColor = Color.FromArgb(192, 192, 255);
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.code,
            this.name,
            this.groupName,
            this.Column2,
            this.pk});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.ControlText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = defaultStyle;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 130);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersWidth = 25;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 393);
            this.grid1.TabIndex = 5;
            this.grid1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grid1_CellMouseDoubleClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.Click += new EventHandler(this.grid1_Click);
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            // 
            // tik
            // 
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Width = 30;
            // 
            // code
            // 
            codeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            codeStyle.BackColor = Color.Yellow;
            codeStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = codeStyle;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 70;
            // 
            // name
            // 
            nameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام حساب کل";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 580;
            // 
            // groupName
            // 
            groupNameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupName.DefaultCellStyle = groupNameStyle;
            this.groupName.HeaderText = "نام گروه حساب";
            this.groupName.Name = "groupName";
            this.groupName.ReadOnly = true;
            this.groupName.Width = 305;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Location = new Point(689, 529);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(91, 34);
            this.buttonX2.TabIndex = 30;
            this.buttonX2.Text = "شماره کد آزاد";
            this.buttonX2.Tooltip = "Insert";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(12, 660);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(91, 37);
            this.buttonX1.TabIndex = 29;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.ForeColor = Color.FromArgb(0, 0, 192);
            this.textBox2.Location = new Point(205, 567);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(679, 32);
            this.textBox2.TabIndex = 28;
            this.textBox2.TextAlign = HorizontalAlignment.Right;
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(890, 572);
            this.label2.Name = "label2";
            this.label2.Size = new Size(98, 29);
            this.label2.TabIndex = 27;
            this.label2.Text = "نام حساب کل";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.ForeColor = Color.FromArgb(0, 0, 192);
            this.textBox1.Location = new Point(786, 529);
            this.textBox1.MaxLength = 17;
            this.textBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Normal;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(98, 32);
            this.textBox1.TabIndex = 26;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(890, 534);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 29);
            this.label1.TabIndex = 25;
            this.label1.Text = "کد";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.comboBox1.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1.ForeColor = Color.FromArgb(0, 0, 192);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(205, 605);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.Yes;
            this.comboBox1.Size = new Size(679, 104);
            this.comboBox1.TabIndex = 31;
            this.comboBox1.Leave += new EventHandler(this.comboBox1_Leave);
            this.comboBox1.Enter += new EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyPress += new KeyPressEventHandler(this.comboBox1_KeyPress);
            this.comboBox1.KeyDown += new KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(890, 614);
            this.label3.Name = "label3";
            this.label3.Size = new Size(132, 29);
            this.label3.TabIndex = 32;
            this.label3.Text = "لیست گروه حسابها";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new Point(0, 102);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1015, 30);
            this.panel1.TabIndex = 33;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(1015, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // textBox4
            // 
            this.textBox4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.Location = new Point(0, 69);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(1015, 27);
            this.textBox4.TabIndex = 84;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            this.textBox4.KeyPress += new KeyPressEventHandler(this.textBox4_KeyPress);
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            // 
            // Kol
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(1018, 738);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Kol";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حسابهای کل";
            this.Load += new EventHandler(this.Kol_Load);
            this.KeyDown += new KeyEventHandler(this.Kol_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
