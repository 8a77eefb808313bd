/*
 * A Windows Forms dialog that maintains carbimeh rows for the current fpCode. It lists them in a
 * grid and lets the user add, rename or delete one, writing a UsersHistory record before each
 * change. Shown fills the grid and clicks the new-button, so the form opens in "new" mode.
 * Clicking or arrowing onto a row loads it and switches to "edit". The status field joins these
 * steps: save inserts for "new", updates the current row for "edit" and stops once status is
 * empty.
 */
using Public;
using Public.DBManagement;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    public class CarBimeh : Form
    {
        /// <summary>
        /// Holds "new", "edit" or empty. It is null until Shown presses the new-button, and
        /// buttonX1_Click resets it to empty after every successful save or delete.
        /// </summary>
        private string status;
        /// <summary>
        /// Static, so one flag is shared by all instances. CarBimeh_Activated reads it, clears it
        /// and presses save, so a true value causes one save on the next activation.
        /// </summary>
        public static bool doSave;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private TextBox textBox1;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn pk;
        private WindowsFormsControlLibrary1.PublicCode publicCode1;
        private Label label31;
        private System.ComponentModel.IContainer components = null;

        public CarBimeh()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set, so these keys arrive here even when a child control has focus. Every
        /// key code is first passed to MainForm.CallHotWideKey as an integer, then Escape, Insert,
        /// Ctrl+D and F2 map to close, new, delete and save.
        /// </summary>
        private void CarType_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Insert)
                this.toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.D && e.Control)
                this.toolStripButton3.PerformClick();
            if (e.KeyCode == Keys.F2)
                this.buttonX1.PerformClick();
        }

        /// <summary>
        /// Rebuilds the grid from scratch: it clears the rows, reads this fpCode's rows sorted by
        /// description, then fills the two named columns by index.
        /// </summary>
        private void grid1_Refresh()
        {
            this.grid1.Rows.Clear();
            DataTable table = MainAction.PublicSelect("select * from carbimeh where fpCode = " + PublicVars.fpCode.ToString() + " order by description");
            // Returning here also avoids Rows.Add with a count of zero, which DataGridView rejects
            // with an exception.
            if (table.Rows.Count < 1)
                return;
            // All rows are added in one call, so table row i is written into grid row i.
            this.grid1.Rows.Add(table.Rows.Count);
            for (int index = 0; index < table.Rows.Count; ++index)
            {
                this.grid1["description", index].Value = table.Rows[index]["description"].ToString();
                this.grid1["pk", index].Value = table.Rows[index]["pk"].ToString();
            }
        }

        private void CarType_Load(object sender, EventArgs e)
        {
            // The window title gets the fp name and user name appended. For example, title T, fp F
            // and user U become "T-F-U".
            new Public.Class1().GridTemplate((DataGridView)this.grid1, "public");
            Public.Class1.SetLanguageToPersian();
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.publicCode1.source = "carbimeh";
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only moves focus to the save button; saving needs a further click or F2.
            if (e.KeyCode != Keys.Return)
                return;
            ((Control)this.buttonX1).Focus();
        }

        /// <summary>
        /// Rereads the current row from the database by its hidden pk and fpCode, then hands
        /// publicCode and description to publicCode1 and copies the description into the text box.
        /// Any exception, such as having no current cell, is swallowed. Steps already done stay
        /// done, and status keeps its earlier value.
        /// </summary>
        private void Grid1_Select()
        {
            try
            {
                DataTable table = MainAction.PublicSelect("select * from carbimeh where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                this.publicCode1.SetPublicCode(Convert.ToInt64(table.Rows[0]["publicCode"]), table.Rows[0]["description"].ToString());
                this.textBox1.Text = this.grid1["description", this.grid1.CurrentCell.RowIndex].Value.ToString();
                this.status = "edit";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shown runs after Load, so the grid is filled before the form switches to "new" mode with
        /// focus in the text box.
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
        /// Saves according to status. For "new" it inserts a row, and for "edit" it updates the
        /// current grid row. Both paths first insert a UsersHistory record, then clear status,
        /// refresh the grid and show the success message.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only an empty status stops here; a null status passes, matches neither branch, yet
            // still reaches the refresh and success message.
            if (this.status == string.Empty)
                return;
            if (this.textBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا نوع بیمه را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox1.Focus();
            }
            else
            {
                if (this.status == "new")
                {
                    // setNewNumber runs before the history and insert steps, and SavePublicCode
                    // then supplies the value stored in publicCode.
                    this.publicCode1.setNewNumber();
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    MainDB.UsersHistory.UsersHistory_description = "ثبت بیمه - " + this.textBox1.Text.Trim();
                    MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "carBimeh";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    MainDB.CarBimeh.Reset();
                    MainDB.CarBimeh.CarBimeh_description = this.textBox1.Text.Trim();
                    MainDB.CarBimeh.CarBimeh_fpCode = PublicVars.fpCode;
                    // The pattern passed is the trimmed text plus "%"; for example, "abc" becomes
                    // "abc%".
                    MainDB.CarBimeh.CarBimeh_publicCode = this.publicCode1.SavePublicCode(this.textBox1.Text.Trim() + "%", "carbimeh", PublicVars.publicConString);
                    MainDB.CarBimeh.Insert(PublicVars.publicConString);
                }
                if (this.status == "edit")
                {
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    MainDB.UsersHistory.UsersHistory_description = "اصلاح بیمه - " + this.textBox1.Text.Trim();
                    MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "carBimeh";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    // Single quotes in the description are doubled, so "a'b" is written as 'a''b'.
                    // The update targets whichever grid row is current at save time, not
                    // necessarily the row loaded by Grid1_Select.
                    MainAction.PublicIUD("update CarBimeh set description = '" + this.textBox1.Text.Trim().Replace("'", "''") + "',publicCode = " + this.publicCode1.SavePublicCode(this.textBox1.Text.Trim() + "%", "carbimeh", PublicVars.publicConString).ToString() + "  where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                }
                // With status cleared, another F2 does nothing until Insert or a row selection
                // sets a mode again.
                this.status = string.Empty;
                this.grid1_Refresh();
                Public.Class1.SuccessMessage();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clearing the text box also means the closing check sees no unsaved entry until the
            // user types.
            this.status = "new";
            this.textBox1.Text = string.Empty;
            this.textBox1.Focus();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Proceeds only when the user answers Yes and the grid has at least one row.
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes || this.grid1.Rows.Count <= 0)
                return;
            // A row is deletable only if no carreception row in the same fpCode refers to it
            // through bimehPK; otherwise a warning is shown and nothing changes.
            DataTable table = MainAction.PublicSelect("select * from carreception where fpCode = " + PublicVars.fpCode.ToString() + " and bimehPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
            if (table.Rows.Count < 1)
            {
                MainDB.UsersHistory.Reset();
                MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                MainDB.UsersHistory.UsersHistory_description = "حذف بیمه - " + this.grid1["description", this.grid1.CurrentCell.RowIndex].Value?.ToString().Trim();
                MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "carBimeh";
                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                // The history record is written before the delete and takes its description from
                // the grid cell, not from the text box.
                MainAction.PublicIUD("delete from CarBimeh where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                this.status = string.Empty;
                this.grid1_Refresh();
                Public.Class1.SuccessMessage();
            }
            else
            {
                MessageBox.Show("این گزینه قبلا در اسناد استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Up, Down, Page Up, Page Down, Home and End load the row reached after the key moves the current cell, so this runs on
        /// key release rather than key press.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown && e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
                return;
            this.Grid1_Select();
        }

        private void CarBimeh_Activated(object sender, EventArgs e)
        {
            // After a save, doSave stays false until something sets it again.
            if (!CarBimeh.doSave)
                return;
            CarBimeh.doSave = false;
            this.buttonX1.PerformClick();
        }

        private void CarBimeh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only in "new" mode with non-empty text. DoSave is shown modally with the name
            // "CarBimeh", and e.Cancel is never set here, so closing continues afterwards.
            if (!(this.status == "new") || !(this.textBox1.Text != string.Empty))
                return;
            new DoSave("CarBimeh").ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler above: a read-only description column, a
        /// hidden pk column read by name, full-row selection and no user-added or deleted rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarBimeh));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.description = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.publicCode1 = new WindowsFormsControlLibrary1.PublicCode();
            this.label31 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            ((DataGridView)this.grid1).AllowUserToAddRows = false;
            ((DataGridView)this.grid1).AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            ((DataGridView)this.grid1).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            ((DataGridView)this.grid1).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ((DataGridView)this.grid1).BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            ((DataGridView)this.grid1).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            ((DataGridView)this.grid1).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((DataGridView)this.grid1).Columns.AddRange(this.description, this.pk);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            ((DataGridView)this.grid1).DefaultCellStyle = dataGridViewCellStyle3;
            ((DataGridView)this.grid1).EnableHeadersVisualStyles = false;
            ((DataGridView)this.grid1).GridColor = Color.FromArgb(208, 215, 229);
            ((Control)this.grid1).Location = new Point(337, 66);
            ((Control)this.grid1).Name = "grid1";
            ((Control)this.grid1).RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            ((DataGridView)this.grid1).RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            ((DataGridView)this.grid1).RowHeadersVisible = false;
            ((DataGridView)this.grid1).RowHeadersWidth = 4;
            ((DataGridView)this.grid1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ((Control)this.grid1).Size = new Size(292, 462);
            ((Control)this.grid1).TabIndex = 0;
            ((Control)this.grid1).KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            ((Control)this.grid1).KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            ((Control)this.grid1).MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            dataGridViewCellStyle5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.description.DefaultCellStyle = dataGridViewCellStyle5;
            this.description.HeaderText = "نوع بیمه";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.pk.HeaderText = "Column3";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[3]
            {
        (ToolStripItem) this.toolStripButton1,
        (ToolStripItem) this.toolStripButton4,
        (ToolStripItem) this.toolStripButton3
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(631, 63);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(43, 60);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.textBox1.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.textBox1.ForeColor = Color.Navy;
            this.textBox1.Location = new Point(12, 308);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(301, 36);
            this.textBox1.TabIndex = 1;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label1.Location = new Point(246, 276);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 29);
            this.label1.TabIndex = 11;
            this.label1.Text = "نوع بیمه";
            ((Control)this.buttonX1).AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            ((Control)this.buttonX1).Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            this.buttonX1.ImageFixedSize = new Size(24, 24);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            ((Control)this.buttonX1).Location = new Point(76, 420);
            ((Control)this.buttonX1).Name = "buttonX1";
            ((Control)this.buttonX1).Size = new Size(167, 57);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            ((Control)this.buttonX1).TabIndex = 2;
            ((Control)this.buttonX1).Text = "(F2)  ثبت";
            ((Control)this.buttonX1).Click += new EventHandler(this.buttonX1_Click);
            ((Control)this.publicCode1).Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ((Control)this.publicCode1).Location = new Point(12, 184);
            ((Control)this.publicCode1).Name = "publicCode1";
            ((Control)this.publicCode1).Size = new Size(301, 31);
            ((Control)this.publicCode1).TabIndex = 141;
            ((Control)this.label31).Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label31.BackColor = Color.Transparent;
            this.label31.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label31.Location = new Point(225, 152);
            this.label31.Name = "label31";
            this.label31.Size = new Size(88, 29);
            this.label31.TabIndex = 142;
            this.label31.Text = "کد سراسری";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(631, 530);
            this.Controls.Add((Control)this.publicCode1);
            this.Controls.Add((Control)this.label31);
            this.Controls.Add((Control)this.buttonX1);
            this.Controls.Add((Control)this.textBox1);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.toolStrip1);
            this.Controls.Add((Control)this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CarBimeh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نوع بیمه";
            this.Activated += new EventHandler(this.CarBimeh_Activated);
            this.FormClosing += new FormClosingEventHandler(this.CarBimeh_FormClosing);
            this.Load += new EventHandler(this.CarType_Load);
            this.Shown += new EventHandler(this.CarType_Shown);
            this.KeyDown += new KeyEventHandler(this.CarType_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
