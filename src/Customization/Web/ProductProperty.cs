/*
 * A Windows Forms window for listing, adding, renaming and deleting rows of the ProductProperty
 * table, using the web database whose connection string the constructor receives. list1_Refresh
 * reloads the grid, sorted by name. Picking a grid row copies its name and pk into the text box
 * and sets status to "edit"; the New toolbar button sets status to "new" and empties the box. The
 * save button reads status to decide between an insert and an update, then clears status and
 * reloads the grid. The status and editPk fields are the state that links the selection, toolbar
 * and save handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;

namespace Customization.Web
{
    public class ProductProperty : Form
    {
        /// <summary>
        /// Static flag that other code can set. The next time the form is activated it is read once
        /// and turns into a single save click.
        /// </summary>
        public static bool doSave;

        private long[] list1PK;

        private ToolStripButton toolStripButton1;

        private ToolStripButton toolStripButton3;

        private ToolStripSeparator toolStripButton4;

        private IContainer components = null;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DataGridViewTextBoxColumn pk;

        private DataGridViewTextBoxColumn name;

        private TextBox textBox1;

        private Label label1;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        private ToolStrip toolStrip1;

        private string conStringWeb = string.Empty;

        /// <summary>
        /// Holds "new", "edit" or empty. When it is empty, a save neither inserts nor updates, but
        /// the grid is still reloaded.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// The pk of the row last picked in the grid. It is only read when status is "edit".
        /// </summary>
        private object editPk;

        public ProductProperty(string conStringWeb)
        {
            this.conStringWeb = conStringWeb;
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a box that is exactly empty stops the save here; the name is trimmed only
                // afterwards, when it is stored.
                if (textBox1.Text == string.Empty)
                {
                    MessageBox.Show("نام گروه وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox1.Focus();
                    return;
                }

                if (status == "new")
                {
                    // Reset is called before the name is set, so the shared static record that
                    // Insert reads starts from Reset's state and not from an earlier use.
                    Public.DBManagement.MainDB.Web.ProductProperty.Reset();
                    Public.DBManagement.MainDB.Web.ProductProperty.ProductProperty_name = textBox1.Text.Trim();
                    Public.DBManagement.MainDB.Web.ProductProperty.Insert(conStringWeb);
                }

                if (status == "edit")
                {
                    var m = new MainAction();
                    // The row is the one that started the edit. Single quotes are doubled so the
                    // name stays inside the SQL literal.
                    m.PublicIUDThread("update ProductProperty set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + editPk, conStringWeb);
                }

                // Once status is cleared, pressing save again does nothing until a row is picked
                // or New is pressed.
                status = string.Empty;
                list1_Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        private void Group1_Activated(object sender, EventArgs e)
        {
            if (doSave)
            {
                // The flag is cleared before the click, so activation events raised by the save's
                // message boxes do not start a second save.
                doSave = false;
                buttonX1.PerformClick();
            }
        }

        private void Group1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Group1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so every key reaches the main form's global hotkey handler first,
            // and only then the local shortcuts below.
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }

            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }

            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
        }

        private void Group1_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            Public.Class1.SetLanguageToPersian();
            list1_Refresh();
            // An empty table puts the form straight into New mode.
            if (grid1.Rows.Count < 1)
            {
                toolStripButton1.PerformClick();
            }
        }

        private void Group1_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the form opens in New mode with the box focused even when
            // the grid has rows.
            toolStripButton1.PerformClick();
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // The handler runs on KeyUp, so the current cell has already moved when the row is
            // read.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Grid1_Select();
            }
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void Grid1_Select()
        {
            // There is no current cell when the grid is empty; returning keeps the previous
            // status.
            if (grid1.CurrentCell == null)
            {
                return;
            }

            textBox1.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString();
            status = "edit";
            editPk = grid1["pk", grid1.CurrentCell.RowIndex].Value;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductProperty));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton4 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            textBox1 = new TextBox();
            label1 = new Label();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            pk = new DataGridViewTextBoxColumn();
            name = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripButton1,
            toolStripButton4,
            toolStripButton3});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(658, 63);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton1.ForeColor = Color.White;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(43, 60);
            toolStripButton1.Text = "جدید";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.ToolTipText = "Insert";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(6, 63);
            toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.White;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(43, 60);
            toolStripButton3.Text = "حذف";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + D";
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            textBox1.Font = new Font("B Mitra", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.ForeColor = Color.Navy;
            textBox1.Location = new Point(22, 256);
            textBox1.Name = "textBox1";
            textBox1.RightToLeft = RightToLeft.Yes;
            textBox1.Size = new Size(245, 36);
            textBox1.TabIndex = 1;
            textBox1.Enter += new EventHandler(textBox1_Enter);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.Leave += new EventHandler(textBox1_Leave);
            label1.AutoSize = true;
            label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(272, 260);
            label1.Name = "label1";
            label1.Size = new Size(73, 29);
            label1.TabIndex = 9;
            label1.Text = "نام ویژگی";
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(30, 30);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(22, 469);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(148, 48);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "(F2) ثبت";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] {
            pk,
            name});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(373, 66);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.Size = new Size(285, 463);
            grid1.TabIndex = 10;
            grid1.KeyUp += new KeyEventHandler(grid1_KeyUp);
            grid1.MouseClick += new MouseEventHandler(grid1_MouseClick);
            pk.HeaderText = "pk";
            pk.Name = "pk";
            pk.Visible = false;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            name.DefaultCellStyle = dataGridViewCellStyle3;
            name.HeaderText = "نام ویژگی";
            name.Name = "name";
            name.ReadOnly = true;
            name.Width = 240;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(192, 192, 255);
            ClientSize = new Size(658, 529);
            Controls.Add(grid1);
            Controls.Add(buttonX1);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProductProperty";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ویژگی های کالا";
            Activated += new EventHandler(Group1_Activated);
            FormClosing += new FormClosingEventHandler(Group1_FormClosing);
            Load += new EventHandler(Group1_Load);
            Shown += new EventHandler(Group1_Shown);
            KeyDown += new KeyEventHandler(Group1_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void list1_Refresh()
        {
            // The grid is cleared before the query, so a table with no rows leaves it empty.
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelectWithConString("select * from ProductProperty order by name", conStringWeb);
            if (dt.Rows.Count < 1)
            {
                return;
            }

            // The blank rows are added in one call and then filled by index. For example, with
            // three table rows, grid rows 0 to 2 match them in name order.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid1["pk", i].Value = dt.Rows[i]["pk"];
                grid1["name", i].Value = dt.Rows[i]["name"];
            }
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                textBox1.Focus();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString();
                status = "edit";
                editPk = grid1["pk", grid1.CurrentCell.RowIndex].Value;
            }
            catch
            {
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus to the save button, and Up moves it back to the grid, so
            // the form can be used from the keyboard alone.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }

            if (e.KeyCode == Keys.Up)
            {
                grid1.Focus();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            textBox1.Text = string.Empty;
            textBox1.Focus();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // With no rows nothing happens. Otherwise the row under the current cell is deleted
            // only after the user answers Yes.
            if (grid1.Rows.Count > 0)
            {
                if (MessageBox.Show("آیا مطمئن به حذف هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var m = new MainAction();
                    m.PublicIUDThread("delete from ProductProperty where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value, conStringWeb);
                    // The box is emptied and the form returns to New mode, so a later save
                    // inserts rather than updates.
                    status = "new";
                    textBox1.Text = string.Empty;
                    list1_Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
