/*
 * Lets the user edit rows of tafsiliShenavarHeader, and the name lines in tafsiliShenavarBody that
 * belong to each row, for the current fpCode. grid1 lists the headers. Picking one runs GetInfo,
 * which loads its lines into grid2 and its name into textBox4 and sets the status field to "edit";
 * the new button clears the editor and sets "new" instead. The save button reads status to decide
 * between inserting a header with all its lines and updating an existing header, its lines and the
 * deletions queued in deletedRowsPK. Each save first writes a UsersHistory entry and then reloads
 * grid1, and two text boxes filter the grids by name.
 */
using Public;
using Public.DBManagement;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dossiers.Mali
{
    public class TafsiliShenavar : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Header list: a visible name column and a hidden pk column; rows can't be added by the
        /// user, so row indexes always match the loaded DataTable.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Lines of the selected or new header. The hidden pk2 cell holds the database key for
        /// loaded lines and stays null for lines typed in, which is how saving tells updates from
        /// inserts.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        /// <summary>
        /// Title of the header being edited; saving refuses an empty value.
        /// </summary>
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripButton8;
        private ToolStripLabel toolStripButton9;
        /// <summary>
        /// Filter box for grid2, wired to toolStripButton10_TextChanged.
        /// </summary>
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripButton24;
        private Label label1;
        /// <summary>
        /// Filter box for grid1, wired to textBox2_TextChanged.
        /// </summary>
        private TextBox textBox2;
        private DataGridViewTextBoxColumn name2;
        private DataGridViewTextBoxColumn pk2;
        /// <summary>
        /// Editor mode: "new" after the new button, "edit" after GetInfo, empty after a save or a
        /// delete while editing. Saving writes nothing to the database while it is empty.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// Keys of loaded grid2 lines the user removed; they are deleted from tafsiliShenavarBody
        /// only when an edit is saved, and the list is cleared whenever another header is loaded or
        /// a new one is started.
        /// </summary>
        private System.Collections.ArrayList deletedRowsPK = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;

        public TafsiliShenavar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads grid1 from tafsiliShenavarHeader for the current fpCode, sorted by name. Rows
        /// are added in one call and then filled by index, so row i of the grid holds row i of the
        /// query result.
        /// </summary>
        void Grid1_Refresh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // fpCode is concatenated straight into the SQL text, so the query limits results to
            // the current fpCode value.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsiliShenavarHeader where fpCode = " + Public.PublicVars.fpCode + " order by name");
            if (dt.Rows.Count < 1)
            {
                grid1.Rows.Clear();
                return;
            }
            else
            {
                grid1.Rows.Clear();
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1["name", i].Value = dt.Rows[i]["name"];
                    grid1["pk", i].Value = dt.Rows[i]["pk"];
                }
            }
        }
        /// <summary>
        /// Loads the lines of the account selected in grid1 and switches the form into edit mode.
        /// If the account has no lines, grid2 is cleared and the title box shows its title. Any
        /// exception is swallowed, so a failed load leaves the grids as they were.
        /// </summary>
        void GetInfo()
        {
            try
            {
                if (grid1.Rows.Count > 0)
                {
                    status = "edit";
                    deletedRowsPK.Clear();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The header key comes from the pk cell of grid1's current row, so the lines
                    // loaded are always those of the row the user just moved to or clicked.
                    dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsiliShenavarBody where fpCode  = " + Public.PublicVars.fpCode + " and headerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " order by name");
                    if (dt.Rows.Count < 1)
                    {
                        textBox4.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                        grid2.Rows.Clear();
                        return;
                    }
                    else
                    {
                        textBox4.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt.Rows.Count);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            grid2["name2", i].Value = dt.Rows[i]["name"];
                            grid2["pk2", i].Value = dt.Rows[i]["pk"];
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Applies the shared grid styling, appends fpName and userName to the caption, and closes
        /// the form with a notice when Class1.HasAccess denies the "tafsilishenavar" right.
        /// </summary>
        private void TafsiliShenavar_Load(object sender, System.EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");
            cls.GridTemplate(grid2, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (Class1.HasAccess("tafsilishenavar"))
            {
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.Close();
                return;
            }
        }
        private void grid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GetInfo();
        }
        /// <summary>
        /// Runs on KeyUp, after the grid has already moved its current cell, so GetInfo reads the
        /// newly selected header.
        /// </summary>
        private void grid1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
                GetInfo();
        }
        /// <summary>
        /// Save handler, also run by F2. It checks the right that matches the mode
        /// ("tafsilishenavarnew" or "tafsilishenavaredit") and validates the title and line count.
        /// It then takes the "new" or the "edit" branch; with an empty status it passes the checks
        /// and writes nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            if (status == "new")
            {
                if (Class1.HasAccessIUD("tafsilishenavarnew") == true)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            if (status == "edit")
            {
                if (Class1.HasAccessIUD("tafsilishenavaredit") == true)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            if (textBox4.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("عنوان وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (grid2.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("هیچ خطی وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (status == "new")
            {
                // The history record is a shared static object: Reset clears values left from
                // earlier use before the fields are set and inserted.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت تفصیلی شناور - " + textBox4.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsiliShenavar";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                //=======
                Public.DBManagement.MainDB.TafsiliShenavarHeader.Reset();
                Public.DBManagement.MainDB.TafsiliShenavarHeader.TafsiliShenavarHeader_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.TafsiliShenavarHeader.TafsiliShenavarHeader_name = textBox4.Text.Trim();
                Public.DBManagement.MainDB.TafsiliShenavarHeader.Insert(Public.PublicVars.publicConString);
                Public.Class1 cls = new Public.Class1();
                // The new header's pk is taken as one less than what maxNumber returns for that
                // table and fpCode; for example, a return of 8 gives the lines headerPK 7.
                long headerPK = cls.maxNumber("pk", "TafsiliShenavarHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                if (grid2.Rows.Count > 1)
                {
                    // Moving the current cell to the last row ends any cell edit still open, so
                    // text still being typed is committed before the loop reads the cells.
                    grid2.CurrentCell = grid2["name2", grid2.Rows.Count - 1];
                }
                // Stops at Count - 1 because grid2 allows adding rows and its last row is the
                // empty new-row entry; with three typed lines, Count is 4 and j runs 0 to 2.
                for (int j = 0; j < grid2.Rows.Count - 1; j++)
                {
                    Public.DBManagement.MainDB.TafsiliShenavarBody.Reset();
                    Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_headerPK = headerPK;
                    Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_name = grid2["name2", j].Value.ToString();
                    Public.DBManagement.MainDB.TafsiliShenavarBody.Insert(PublicVars.publicConString);
                }
                status = string.Empty;
                Grid1_Refresh();
                Class1.SuccessMessage();
            }
            if (status == "edit")
            {
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح تفصیلی شناور - " + textBox4.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsiliShenavar";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                // Queued deletions run before the header and line updates, and the list is cleared
                // so a second save doesn't repeat them.
                if (deletedRowsPK.Count > 0)
                {
                    for (int i = 0; i < deletedRowsPK.Count; i++)
                    {
                        Public.DBManagement.MainAction.PublicIUD("delete from tafsilishenavarBody where pk = " + deletedRowsPK[i] + " and fpCode = " + Public.PublicVars.fpCode);
                    }
                    deletedRowsPK.Clear();
                }
                // Single quotes in the title are doubled so the text stays inside the SQL string
                // literal; for example, "A'B" is sent as 'A''B'.
                Public.DBManagement.MainAction.PublicIUD("update tafsilishenavarHeader set name = '" + textBox4.Text.Trim().Replace("'", "''") + "' where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                if (grid2.Rows.Count > 1)
                {
                    grid2.CurrentCell = grid2["name2", grid2.Rows.Count - 1];
                }
                for (int t = 0; t < grid2.Rows.Count - 1; t++)
                {
                    // A null pk2 marks a line added in this session: it is inserted under the
                    // header selected in grid1. Any other line is updated by its pk.
                    if (grid2["pk2", t].Value == null)
                    {
                        Public.DBManagement.MainDB.TafsiliShenavarBody.Reset();
                        Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_headerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.TafsiliShenavarBody.TafsiliShenavarBody_name = grid2["name2", t].Value.ToString();
                        Public.DBManagement.MainDB.TafsiliShenavarBody.Insert(PublicVars.publicConString);
                    }
                    else
                    {
                        Public.DBManagement.MainAction.PublicIUD("update tafsilishenavarBody set name = '" + Convert.ToString(grid2["name2", t].Value).Replace("'", "''") + "' where pk = " + grid2["pk2", t].Value + " and fpCode = " + Public.PublicVars.fpCode);
                    }
                }
                status = string.Empty;
                Grid1_Refresh();
                Class1.SuccessMessage();
            }
        }
        private void grid2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

        }
        /// <summary>
        /// Removes the current grid2 line after confirmation. A line with a pk is queued in
        /// deletedRowsPK, so the database row is deleted only when an edit is saved. Errors, such
        /// as no current cell or removing the new-row entry, are swallowed.
        /// </summary>
        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid2.Rows.Count > 0)
                    {
                        if (grid2["pk2", grid2.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsPK.Add(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                        }
                    }
                    grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Deletes the selected header and all its lines after a rights check and confirmation, and
        /// resets the editor if it was showing a header being edited. The delete goes by the
        /// current grid1 row, not by what the editor holds.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            if (!Class1.HasAccessIUD("tafsilishenavardel"))
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (grid1.Rows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("آیا مطمئن به حذف هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    Public.DBManagement.MainAction.PublicIUD("delete from tafsilishenavarHeader where pk = " + this.grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                    Public.DBManagement.MainAction.PublicIUD("delete from tafsilishenavarBody where headerpk = " + this.grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                    // The editor is cleared only in "edit" mode, because then it showed the header
                    // just deleted. A "new" entry in progress is left as it is.
                    if (status == "edit")
                    {
                        status = string.Empty;
                        grid2.Rows.Clear();
                        textBox4.Text = string.Empty;
                        deletedRowsPK.Clear();
                    }
                    Grid1_Refresh();
                    Class1.SuccessMessage();
                }
            }
        }
        /// <summary>
        /// Filters grid2 by the text in textBox1. Rows whose name contains the trimmed text stay
        /// visible and the rest are hidden; an empty box shows every row again.
        /// </summary>
        private void toolStripButton10_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last character typed is the Persian yeh (ی), every one in the box
                // becomes the Arabic yeh (ي). Contains then compares using that form. Setting Text
                // raises TextChanged again, but by then the last character is no longer ی, so it
                // runs only once more.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    // Puts the caret back at the end after the text was replaced, so typing goes
                    // on there.
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                // Skips the last row, the empty new-row entry, whose name cell holds no value to
                // call ToString on.
                for (int i = 0; i < grid2.Rows.Count - 1; i++)
                {
                    if (grid2["name2", i].Value.ToString().Contains(textBox1.Text.Trim()))
                    {
                        grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid2.Rows[i].Visible = false;
                    }
                }
            }
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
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
        /// Starts a new header: switches to "new", drops queued deletions and loaded lines, and
        /// focuses the title box.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            deletedRowsPK.Clear();
            grid2.Rows.Clear();
            textBox4.Text = string.Empty;
            textBox4.Focus();
        }
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the title box moves focus to grid2 so lines can be typed next.
            if (e.KeyCode == Keys.Return)
            {
                grid2.Focus();
            }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control. They go through
        /// PerformClick, so each one runs the same rights checks and prompts as its button.
        /// </summary>
        private void TafsiliShenavar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Insert)
                this.toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.D && e.Control == true)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton2.PerformClick();
            }
        }
        /// <summary>
        /// Same filter as for grid2, but over every grid1 row, since grid1 has no new-row entry.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                if (textBox2.Text.Substring(textBox2.Text.Length - 1, 1) == "ی")
                {
                    textBox2.Text = textBox2.Text.Replace("ی", "ي");
                    textBox2.Select(textBox2.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["name", i].Value.ToString().Contains(textBox2.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }
        /// <summary>
        /// The header list is first loaded when the form is shown, after Load has applied the grid
        /// styling.
        /// </summary>
        private void TafsiliShenavar_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. It sets the toolbar buttons and their handlers, grid2's hidden
        /// read-only pk2 column, grid1's hidden pk column with user row adding turned off,
        /// right-to-left layout, and KeyPreview for the form-level shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TafsiliShenavar));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.panel5 = new Panel();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name2 = new DataGridViewTextBoxColumn();
            this.pk2 = new DataGridViewTextBoxColumn();
            this.panel4 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripSeparator();
            this.toolStripButton9 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton24 = new ToolStripLabel();
            this.panel2 = new Panel();
            this.panel7 = new Panel();
            this.textBox4 = new TextBox();
            this.label3 = new Label();
            this.panel6 = new Panel();
            this.label1 = new Label();
            this.textBox2 = new TextBox();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.grid2)).BeginInit();
            this.panel4.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(587, 63);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(36, 60);
            this.toolStripButton2.Text = "ثبت";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "F2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(6, 63);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(43, 60);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(587, 421);
            this.panel1.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 155);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(587, 266);
            this.panel3.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grid2);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 33);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(587, 233);
            this.panel5.TabIndex = 1;
            // 
            // grid2
            // 
            this.grid2.AllowUserToDeleteRows = false;
            this.grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange(new DataGridViewColumn[] {
            this.name2,
            this.pk2});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.Dock = DockStyle.Fill;
            this.grid2.GridColor = Color.FromArgb(208, 215, 229);
            this.grid2.Location = new Point(0, 0);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = RightToLeft.Yes;
            this.grid2.RowHeadersVisible = false;
            this.grid2.Size = new Size(587, 233);
            this.grid2.TabIndex = 1;
            this.grid2.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.grid2_RowsRemoved);
            // 
            // name2
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name2.DefaultCellStyle = dataGridViewCellStyle3;
            this.name2.HeaderText = "شرح تفصیلی";
            this.name2.Name = "name2";
            // 
            // pk2
            // 
            this.pk2.HeaderText = "pk";
            this.pk2.Name = "pk2";
            this.pk2.ReadOnly = true;
            this.pk2.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.toolStrip2);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(587, 33);
            this.panel4.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButton9,
            this.textBox1,
            this.toolStripSeparator3,
            this.toolStripButton24});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(587, 33);
            this.toolStrip2.TabIndex = 14;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton6.ForeColor = Color.Black;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(88, 30);
            this.toolStripButton6.Text = "حذف سطر";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(6, 33);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton9.ForeColor = Color.Black;
            this.toolStripButton9.Image = ((Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(134, 30);
            this.toolStripButton9.Text = "جستجو در اقلام فاکتور";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 33);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.TextChanged += new EventHandler(this.toolStripButton10_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 33);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton24.ForeColor = Color.White;
            this.toolStripButton24.Image = ((Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageTransparentColor = Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new Size(0, 30);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(587, 155);
            this.panel2.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.textBox4);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(369, 155);
            this.panel7.TabIndex = 2;
            // 
            // textBox4
            // 
            this.textBox4.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.Location = new Point(107, 59);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(243, 32);
            this.textBox4.TabIndex = 84;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(254, 27);
            this.label3.Name = "label3";
            this.label3.Size = new Size(96, 29);
            this.label3.TabIndex = 83;
            this.label3.Text = "عنوان تفصیلی";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.textBox2);
            this.panel6.Controls.Add(this.grid1);
            this.panel6.Dock = DockStyle.Right;
            this.panel6.Location = new Point(369, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(218, 155);
            this.panel6.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(169, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(45, 24);
            this.label1.TabIndex = 85;
            this.label1.Text = "جستجو";
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new Point(6, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(157, 27);
            this.textBox2.TabIndex = 85;
            this.textBox2.TextAlign = HorizontalAlignment.Right;
            this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.name,
            this.pk});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 36);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(215, 119);
            this.grid1.TabIndex = 0;
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            // 
            // name
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle6;
            this.name.HeaderText = "عنوان";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.ReadOnly = true;
            this.pk.Visible = false;
            // 
            // TafsiliShenavar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(587, 484);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TafsiliShenavar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تفصیلی شناور";
            this.Load += new EventHandler(this.TafsiliShenavar_Load);
            this.Shown += new EventHandler(this.TafsiliShenavar_Shown);
            this.KeyDown += new KeyEventHandler(this.TafsiliShenavar_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.grid2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
