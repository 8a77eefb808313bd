/*
 * Maintains the crmetmam entries, one name per row, for the current fpCode on a single form: the
 * grid lists them, the text box holds the name being edited, and the toolbar and save button add,
 * change or delete entries. A string status ties the steps together. New sets it to "new", picking
 * a grid row sets it to "edit" and stores that row's pk in editPk, and a save clears it. Each
 * insert, update and delete first writes a UsersHistory record. A delete is refused while CRMTasks
 * or CRMTasksShenavar rows still refer to the pk, and after each change the grid is reloaded from
 * the database.
 */
namespace CRM.Lead
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Public;
    using Public.DBManagement;

    public class EtmamDefine : Form
    {
        /// <summary>
        /// Edit mode: "new" after New, "edit" after a row is picked, and empty after a save or
        /// after a delete made in edit mode; it starts null, Load clicks New to set it, and
        /// buttonX1_Click does nothing while it is empty.
        /// </summary>
        private string status;
        /// <summary>
        /// Holds the pk of the row last picked, as text, and is put straight into the update
        /// statement; a save does not clear it, so only status guards against reusing it.
        /// </summary>
        private string editPk = string.Empty;
        public static bool doSave = false;
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBox textBox1;
        private Label label1;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn pk;

        public EtmamDefine()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Switches to insert mode and clears the text box, so the next save inserts a new entry
        /// instead of updating editPk.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.status = "new";
            this.textBox1.Text = string.Empty;
            this.textBox1.Focus();
        }

        /// <summary>
        /// Deletes the grid's current entry after confirmation; the Rows.Count check counts only
        /// data rows, because the grid never shows a new-row placeholder (AllowUserToAddRows is
        /// false).
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.grid1.Rows.Count <= 0)
                {
                    return;
                }
                DataTable table = new DataTable();
                // An entry is kept while any task in CRMTasksShenavar or CRMTasks still refers to
                // it by etmampk; both tables are checked before anything is logged or deleted.
                table = MainAction.PublicSelect("select * from CRMTasksShenavar where etmampk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                if (table.Rows.Count >= 1)
                {
                    MessageBox.Show("این گزینه قبلا در اسناد استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                table = MainAction.PublicSelect("select * from CRMTasks where etmampk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                if (table.Rows.Count >= 1)
                {
                    MessageBox.Show("این گزینه قبلا در اسناد استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The history record, with source crmetmam, is written before the delete runs.
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    // The log text comes from the grid row being deleted, not from textBox1.
                    MainDB.UsersHistory.UsersHistory_description = "حذف دلیل اتمام - " + this.grid1["description", this.grid1.CurrentCell.RowIndex].Value?.ToString();
                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "crmetmam";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    MainAction.PublicIUD("delete from crmetmam where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                    // Leaving edit mode stops a later save from updating editPk until a row is
                    // picked again; a pending "new" status is left as it is.
                    if (this.status == "edit")
                    {
                        this.status = string.Empty;
                    }
                    this.grid1_Refresh();
                    Class1.SuccessMessage();
                }
                table.Dispose();
            }
        }

        /// <summary>
        /// Loads the current row into the text box and switches to edit mode. Any exception, for
        /// example when there is no current cell or the description is null, is swallowed and
        /// leaves status and editPk unchanged.
        /// </summary>
        private void Grid1_Select()
        {
            try
            {
                this.textBox1.Text = this.grid1["description", this.grid1.CurrentCell.RowIndex].Value.ToString();
                this.status = "edit";
                this.editPk = this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the crmetmam permission, adds the company and user names to the caption, fills
        /// the grid and then clicks New, so the form opens ready for an insert with the text box
        /// focused.
        /// </summary>
        private void ContactsPishvand_Load(object sender, EventArgs e)
        {
            bool hasAccess = Class1.HasAccess("crmetmam");
            if (hasAccess)
            {
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
            Class1.SetLanguageToPersian();
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.grid1_Refresh();
            this.toolStripButton1.PerformClick();
        }

        /// <summary>
        /// In "new" mode it logs and inserts a CRMEtmam record for the current fpCode; in "edit"
        /// mode it logs and updates the row whose pk is editPk. Afterwards status is cleared, so
        /// pressing save again does nothing until New is clicked or a row is picked.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.status == string.Empty)
            {
                return;
            }
            // Empty or whitespace-only text is rejected; the name is saved trimmed.
            if (this.textBox1.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا دلیل اتمام را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox1.Focus();
                return;
            }
            if (this.status == "new")
            {
                MainDB.UsersHistory.Reset();
                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                MainDB.UsersHistory.UsersHistory_description = "ثبت دلیل اتمام - " + this.textBox1.Text.Trim();
                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "crmetmamnew";
                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                MainDB.CRMEtmam cRMEtmam = new MainDB.CRMEtmam();
                cRMEtmam.Reset();
                cRMEtmam.CRMEtmam_name = this.textBox1.Text.Trim();
                cRMEtmam.CRMEtmam_fpCode = PublicVars.fpCode;
                cRMEtmam.Insert(PublicVars.publicConString);
            }
            if (this.status == "edit")
            {
                MainDB.UsersHistory.Reset();
                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                MainDB.UsersHistory.UsersHistory_description = "اصلاح دلیل اتمام - " + this.textBox1.Text.Trim();
                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "crmetmamedit";
                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                // Single quotes are doubled so that a name containing ' stays inside the SQL
                // string literal.
                MainAction.PublicIUD("update crmetmam set name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + this.editPk);
            }
            this.status = string.Empty;
            this.grid1_Refresh();
            Class1.SuccessMessage();
        }

        /// <summary>
        /// Enter only moves focus to the save button and does not save; saving needs the button or
        /// F2.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.buttonX1.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the crmetmam rows of the current fpCode, sorted by name. All rows
        /// are added with one Rows.Add(count) call and then filled by index, so grid row i matches
        /// table row i; with no rows the grid is left empty.
        /// </summary>
        private void grid1_Refresh()
        {
            this.grid1.Rows.Clear();
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from crmetmam where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
            if (table.Rows.Count < 1)
            {
                table.Dispose();
                return;
            }
            this.grid1.Rows.Add(table.Rows.Count);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.grid1["description", i].Value = table.Rows[i]["name"].ToString();
                this.grid1["pk", i].Value = table.Rows[i]["pk"].ToString();
            }
            table.Dispose();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Handled on KeyUp so that the grid has already moved its current cell when Grid1_Select
        /// reads it.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the keys that move the row (arrows, Page Up/Down, Home, End) reload here; other
            // keys would reload the text box and switch to edit mode.
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown && e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
            {
                return;
            }
            this.Grid1_Select();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1_Select();
        }

        /// <summary>
        /// KeyPreview is on, so these form-wide shortcuts see keys before the focused control. The
        /// global hot key handler runs first for every key, then Escape closes the form, Insert
        /// clicks New, Ctrl+D deletes and F2 saves.
        /// </summary>
        private void ContactsPishvand_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                this.toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Highlights the text box while it has focus; textBox1_Leave turns it white again.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid with a read-only description column and a hidden pk column, so rows are
        /// edited only through the text box and each row carries its key, and wires every event
        /// handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle c1 = new DataGridViewCellStyle();
            DataGridViewCellStyle c2 = new DataGridViewCellStyle();
            DataGridViewCellStyle c3 = new DataGridViewCellStyle();
            DataGridViewCellStyle c4 = new DataGridViewCellStyle();
            DataGridViewCellStyle c5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EtmamDefine));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.description = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            c1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = c1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            c2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c2.BackColor = SystemColors.Control;
            c2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            c2.ForeColor = SystemColors.WindowText;
            c2.SelectionBackColor = SystemColors.Highlight;
            c2.SelectionForeColor = SystemColors.WindowText;
            c2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = c2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.description, this.pk });
            c3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c3.BackColor = SystemColors.Window;
            c3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            c3.ForeColor = SystemColors.WindowText;
            c3.SelectionBackColor = SystemColors.Highlight;
            c3.SelectionForeColor = SystemColors.WindowText;
            c3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = c3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(321, 82);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            c4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c4.BackColor = SystemColors.Control;
            c4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            c4.ForeColor = SystemColors.WindowText;
            c4.SelectionBackColor = SystemColors.Highlight;
            c4.SelectionForeColor = SystemColors.WindowText;
            c4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = c4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(292, 462);
            this.grid1.TabIndex = 12;
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            c5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.description.DefaultCellStyle = c5;
            this.description.HeaderText = "دلایل اتمام";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.pk.HeaderText = "Column3";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.toolStrip1.BackColor = Color.Gainsboro;
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton3 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(0x26a, 0x3f);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            this.toolStripButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x2b, 60);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 0x3f);
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x2b, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(0x45, 0x148);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0xa7, 0x39);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.textBox1.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.textBox1.ForeColor = Color.Navy;
            this.textBox1.Location = new Point(5, 0xd8);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(0x12d, 0x24);
            this.textBox1.TabIndex = 13;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label1.Location = new Point(0xe3, 0xb8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4f, 0x1d);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "دلایل اتمام";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x26a, 0x231);
            base.Controls.Add(this.grid1);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label1);
            base.KeyPreview = true;
            base.Name = "EtmamDefine";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "معرفی دلایل اتمام";
            base.Load += new EventHandler(this.ContactsPishvand_Load);
            base.KeyDown += new KeyEventHandler(this.ContactsPishvand_KeyDown);
            ((ISupportInitialize)this.grid1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
