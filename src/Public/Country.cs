/*
 * Keeps the database's country list in one form: a grid shows every row of the country table
 * sorted by name, a text box holds the name, and the save button either inserts a new row or
 * renames the selected one. A status field decides what save does: the new button sets it to
 * "new", and selecting a grid row sets it to "edit" and captures that row's pk. Each insert,
 * rename or delete first writes a user-history record, then runs the change, reloads the grid and
 * shows a success message. Keyboard shortcuts on the form click the same buttons, so they go
 * through the same checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
namespace Public
{
    public class Country : Form
    {
        // Fields
        private string status;
        /// <summary>
        /// Being public and static, this can be set without a reference to the form;
        /// CarBrand_Activated consumes it to trigger one save.
        /// </summary>
        public static bool doSave;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private TextBox textBox1;
        private Label label1;
        private ButtonX buttonX1;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Name of the row when it was selected; in edit mode the duplicate check is skipped while
        /// the trimmed text still equals it, so saving an unchanged name is not reported as its own
        /// duplicate.
        /// </summary>
        private string lastName = string.Empty;
        private string oldCity = string.Empty;
        /// <summary>
        /// Primary key, as text, of the row selected when editing began; it is placed directly into
        /// the update statement's where clause.
        /// </summary>
        private string editPk = string.Empty;
        private IContainer components = null;

        // Methods
        public Country()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets this see keys before the focused control.
        /// The key code goes to MainForm's hot-key hook first, then Escape closes the form, Insert
        /// starts a new entry, Ctrl+D deletes and F2 saves.
        /// </summary>
        private void CarType_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                this.toolStripButton1.PerformClick();
            }
            if ((e.KeyCode == Keys.D) && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Rows are added in one batch equal to the table's row count and then filled by index,
        /// with the name in the visible column and the pk in the hidden one; an empty table leaves
        /// the grid cleared.
        /// </summary>
        private void grid1_Refresh()
        {
            this.grid1.Rows.Clear();
            DataTable table = new DataTable();
            table = Public.DBManagement.MainAction.PublicSelect("select * from country order by name");
            if (table.Rows.Count >= 1)
            {
                this.grid1.Rows.Add(table.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    this.grid1["name", i].Value = table.Rows[i]["name"].ToString();
                    this.grid1["pk", i].Value = table.Rows[i]["pk"].ToString();
                }
            }
        }

        /// <summary>
        /// Applies the shared grid template and appends the fp name and user name to the title,
        /// each after a dash.
        /// </summary>
        private void CarType_Load(object sender, EventArgs e)
        {
            Class1 class2 = new Class1();
            class2.GridTemplate(this.grid1, "public");
            this.Text = (this.Text + "-" + PublicVars.fpName) + "-" + PublicVars.userName;
            Class1.SetLanguageToPersian();
        }

        /// <summary>
        /// The text box is yellow while it has focus and goes back to white on Leave.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Enter in the name box moves focus to the save button instead of saving directly.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.buttonX1.Focus();
            }
        }

        /// <summary>
        /// If reading the name throws, for example when there is no current cell or the name cell
        /// is null, the empty catch leaves status, the text box and the saved name and pk
        /// unchanged.
        /// </summary>
        private void Grid1_Select()
        {
            try
            {
                this.oldCity = this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString();
                this.textBox1.Text = this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString();
                this.status = "edit";
                this.lastName = this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString();
                // A null pk cell yields null here rather than throwing.
                this.editPk = this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after the form is first displayed: it loads the grid, then clicks the new button so
        /// the form opens in new mode with an empty, focused text box.
        /// </summary>
        private void CarType_Shown(object sender, EventArgs e)
        {
            this.grid1_Refresh();
            this.toolStripButton1.PerformClick();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while status is empty, which is the state after a save or delete until new
        /// is clicked or a row is selected. For new, and for edit when the trimmed name differs
        /// from lastName, a lookup on the same name blocks duplicates; for example, saving a
        /// selected name unchanged skips the lookup, but renaming it to a name already present
        /// stops with a warning.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (status != string.Empty)
            {
                if (this.textBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا شهر را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox1.Focus();
                }
                else
                {
                    DataTable table = new DataTable();
                    if (this.status == "new")
                    {
                        // Single quotes are doubled, so a name such as O'Hara becomes O''Hara
                        // inside the SQL string literal.
                        table = Public.DBManagement.MainAction.PublicSelect("select name from Country where name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "'");
                        if (table.Rows.Count >= 1)
                        {
                            MessageBox.Show("این کشور قبلا وارد شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.textBox1.Focus();
                            return;
                        }
                    }
                    if ((this.status == "edit") && (this.textBox1.Text.Trim() != this.lastName))
                    {
                        table = Public.DBManagement.MainAction.PublicSelect("select name from Country where name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "'");
                        if (table.Rows.Count > 0)
                        {
                            MessageBox.Show("این کشور قبلا تعریف شده است ، لطفا نام دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.textBox1.Focus();
                            return;
                        }
                    }
                    // The history row is inserted before the country row, so the log entry already
                    // exists if the country insert throws.
                    if (this.status == "new")
                    {
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد کشور | " + this.textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "Country";
                        Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                        Public.DBManagement.MainDB.Country Country = new Public.DBManagement.MainDB.Country();
                        Country.Reset();
                        Country.Country_name = textBox1.Text.Trim();
                        Country.Insert(PublicVars.publicConString);
                    }
                    if (this.status == "edit")
                    {
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح کشور | " + this.textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "Country";
                        Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                        // The row updated is the one that was selected when editing began, so
                        // moving the cursor between selecting and saving does not change the pk.
                        Public.DBManagement.MainAction.PublicIUD("update country set name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + this.editPk);
                    }
                    // Clearing status ends the edit; later save clicks do nothing until new is
                    // clicked or a row is selected again.
                    this.status = string.Empty;
                    this.grid1_Refresh();
                    Class1.SuccessMessage();
                }
            }
        }

        /// <summary>
        /// editPk and lastName keep their old values here, but they are only read in edit mode.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.status = "new";
            this.textBox1.Text = string.Empty;
            this.textBox1.Focus();
        }

        /// <summary>
        /// Confirmation comes first, and an empty grid then does nothing. Contacts whose citypk
        /// equals the current row's pk block the deletion with a message; with none, a history
        /// entry is logged, the row is deleted by pk and the grid reloads.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.grid1.Rows.Count > 0)
                {
                    DataTable table = new DataTable();
                    table = Public.DBManagement.MainAction.PublicSelect("select * from contacts where citypk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                    if (table.Rows.Count < 1)
                    {
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        // The log text comes from the grid row being deleted.
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف کشور | " + this.grid1["name", this.grid1.CurrentCell.RowIndex].Value?.ToString();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "Country";
                        Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                        Public.DBManagement.MainAction.PublicIUD("delete from Country where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                        this.status = string.Empty;
                        this.grid1_Refresh();
                        Class1.SuccessMessage();
                    }
                    else
                    {
                        MessageBox.Show("این گزینه قبلا در اسناد استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Using KeyUp means the grid has already moved CurrentCell to the new row before the
        /// selection is copied.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                this.Grid1_Select();
            }
        }

        private void CarBrand_AutoSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The flag is cleared before the click, so the save runs only once, and a reactivation
        /// after a message box shown by that save does not repeat it.
        /// </summary>
        private void CarBrand_Activated(object sender, EventArgs e)
        {
            if (doSave)
            {
                doSave = false;
                this.buttonX1.PerformClick();
            }
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal; the base form is disposed in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pk column is hidden and the name column is read-only, so names change only through
        /// the text box. Disabling user-added rows keeps the grid's row count equal to the loaded
        /// table, which grid1_Refresh relies on when it fills rows by index.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Country));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.buttonX1 = new ButtonX();
            ((ISupportInitialize) this.grid1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.grid1.AlternatingRowsDefaultCellStyle = style;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.WindowText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.name, this.pk });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.WindowText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(0xa9, 0xb5, 0xe5);
            this.grid1.Location = new Point(0x151, 0x42);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.WindowText;
            style4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = style4;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(0x124, 0x1ce);
            this.grid1.TabIndex = 0;
            this.grid1.CellContentClick += new DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            style5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.name.DefaultCellStyle = style5;
            this.name.HeaderText = "کشور";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 0x113;
            this.pk.HeaderText = "Column3";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.toolStrip1.BackgroundImage = (Image) manager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton3 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(0x277, 0x3f);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = (Image) manager.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x2b, 60);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 0x3f);
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image) manager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x2b, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.textBox1.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox1.ForeColor = Color.Navy;
            this.textBox1.Location = new Point(0x15, 200);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(0x12d, 0x24);
            this.textBox1.TabIndex = 1;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0xfd, 0xa8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x45, 0x1d);
            this.label1.TabIndex = 11;
            this.label1.Text = "نام کشور";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.buttonX1.Image = (Image) manager.GetObject("buttonX1.Image");
            this.buttonX1.ImageFixedSize = new Size(0x16, 0x16);
            this.buttonX1.ImagePosition = eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(0x15, 0x1d2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(160, 0x2a);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x277, 0x212);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.grid1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "Country";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کشور";
            this.AutoSizeChanged += new EventHandler(this.CarBrand_AutoSizeChanged);
            base.Activated += new EventHandler(this.CarBrand_Activated);
            base.Load += new EventHandler(this.CarType_Load);
            base.Shown += new EventHandler(this.CarType_Shown);
            base.KeyDown += new KeyEventHandler(this.CarType_KeyDown);
            ((ISupportInitialize) this.grid1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
