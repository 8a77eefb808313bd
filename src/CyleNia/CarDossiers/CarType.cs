/*
 * A Windows Forms window that lists, adds, edits and deletes car-type rows in the cartype table
 * for the current fpCode, and writes a UsersHistory record before each change. The string field
 * status steers saving: the New toolbar button sets "new", picking a grid row by click or
 * navigation key sets "edit", and buttonX1_Click inserts or updates to match, then clears status
 * and reloads the grid. Deleting first looks for carreception rows whose typePK equals the
 * selected pk and refuses if any exist. The static doSave flag lets a save run when the form is
 * next activated, and closing with unsaved new text opens a Public.DoSave dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    public class CarType : Form
    {
        /// <summary>
        /// Holds "new", "edit" or string.Empty. It starts null, but CarType_Shown clicks the New
        /// button, so it is "new" once the form appears.
        /// </summary>
        private string status;

        /// <summary>
        /// Static, so it is shared by every CarType instance. When it is true, the next Activated
        /// event resets it and runs one save.
        /// </summary>
        public static bool doSave;

        private IContainer components;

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

        public CarType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because KeyPreview is set, the form sees keys before its controls. Every key code goes
        /// to MainForm.CallHotWideKey first. Escape closes the form, Insert acts as New, Ctrl+D
        /// acts as Delete and F2 acts as Save, each checked on its own.
        /// </summary>
        private void CarType_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Rebuilds the grid from cartype rows of the current fpCode, sorted by description. An
        /// empty result leaves the grid cleared. Otherwise all rows are added in one call and
        /// filled by index; for three rows, Rows.Add(3) makes indices 0 to 2, and the loop runs
        /// while rowIndex &lt;= 2.
        /// </summary>
        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dataTable = new DataTable();
            dataTable = Public.DBManagement.MainAction.PublicSelect("select * from cartype where fpCode = " + Public.PublicVars.fpCode + " order by description");
            if (dataTable.Rows.Count < 1)
            {
                return;
            }
            grid1.Rows.Add(dataTable.Rows.Count);
            int rowIndex = 0;
            int lastRowIndex = dataTable.Rows.Count - 1;
            while (rowIndex <= lastRowIndex)
            {
                grid1["description", rowIndex].Value = dataTable.Rows[rowIndex]["description"].ToString();
                grid1["pk", rowIndex].Value = dataTable.Rows[rowIndex]["pk"].ToString();
                checked { rowIndex++; }
            }
        }

        /// <summary>
        /// Styles the grid, switches input to Persian, appends fpName and userName to the title,
        /// and tells publicCode1 that its source is "cartype".
        /// </summary>
        private void CarType_Load(object sender, EventArgs e)
        {
            new Public.Class1().GridTemplate(grid1, "public");
            Public.Class1.SetLanguageToPersian();
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            publicCode1.source = "cartype";
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Reads the selected row again by pk and fpCode and passes its publicCode and description
        /// to publicCode1. It then copies the grid description into textBox1 and switches to edit
        /// mode. Any exception, for example no current cell or no matching row, is swallowed; the
        /// later steps are skipped and status keeps its old value.
        /// </summary>
        private void Grid1_Select()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable = Public.DBManagement.MainAction.PublicSelect("select * from cartype where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                publicCode1.SetPublicCode(Convert.ToInt64(dataTable.Rows[0]["publicCode"]), dataTable.Rows[0]["description"].ToString());
                textBox1.Text = grid1["description", grid1.CurrentCell.RowIndex].Value.ToString();
                status = "edit";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after the form is visible. It loads the grid, then enters new mode so textBox1
        /// starts empty and focused.
        /// </summary>
        private void CarType_Shown(object sender, EventArgs e)
        {
            grid1_Refresh();
            toolStripButton1.PerformClick();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// When status is empty, does nothing. When the text is empty, shows a warning and
        /// refocuses textBox1. Otherwise it logs history and inserts or updates, then clears
        /// status, so pressing F2 again does nothing until New or a row selection.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (status == string.Empty)
            {
            }
            else if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا نوع خودرو را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
            }
            else
            {
                // setNewNumber on publicCode1 runs before anything is written. The stored
                // publicCode comes from SavePublicCode, called with the trimmed text followed by
                // "%".
                if (status == "new")
                {
                    publicCode1.setNewNumber();
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت نوع خودرو - " + textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carType";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    Public.DBManagement.MainDB.CarType.Reset();
                    Public.DBManagement.MainDB.CarType.CarType_description = textBox1.Text.Trim();
                    Public.DBManagement.MainDB.CarType.CarType_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.CarType.CarType_publicCode = publicCode1.SavePublicCode(textBox1.Text.Trim() + "%", "cartype", Public.PublicVars.publicConString);
                    Public.DBManagement.MainDB.CarType.Insert(Public.PublicVars.publicConString);
                }
                if (status == "edit")
                {
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح نوع خودرو - " + textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carType";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    // Single quotes in the description are doubled to keep the SQL literal intact.
                    // The target pk is read from the current grid row, so this must run before
                    // grid1_Refresh clears the rows.
                    Public.DBManagement.MainAction.PublicIUD("update cartype set description = '" + textBox1.Text.Trim().Replace("'", "''") + "',publicCode = " + publicCode1.SavePublicCode(textBox1.Text.Trim() + "%", "cartype", Public.PublicVars.publicConString) + "  where fpCode = " + Public.PublicVars.fpCode + " and pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString());
                }
                status = string.Empty;
                grid1_Refresh();
                Public.Class1.SuccessMessage();
            }
        }

        /// <summary>
        /// Starts a new entry: sets status, empties textBox1 and focuses it for typing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            textBox1.Text = string.Empty;
            textBox1.Focus();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The confirmation dialog is shown before the Rows.Count check, so it appears even
            // when the grid is empty. Nothing is deleted unless the answer is Yes.
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && grid1.Rows.Count > 0)
            {
                DataTable dataTable = new DataTable();
                dataTable = Public.DBManagement.MainAction.PublicSelect("select * from carreception where fpCode = " + Public.PublicVars.fpCode + " and typePK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString());
                // Any carreception row that uses this type blocks the delete, and a message is
                // shown instead.
                if (dataTable.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف نوع خودرو - " + grid1["description", grid1.CurrentCell.RowIndex].Value?.ToString().Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carType";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    Public.DBManagement.MainAction.PublicIUD("delete from cartype where fpCode = " + Public.PublicVars.fpCode + " and pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString());
                    status = string.Empty;
                    grid1_Refresh();
                    Public.Class1.SuccessMessage();
                }
                else
                {
                    MessageBox.Show("این گزینه قبلا در اسناد استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Handled on KeyUp rather than KeyDown, so the current cell has already moved and the
        /// newly reached row is loaded.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                Grid1_Select();
            }
        }

        /// <summary>
        /// Consumes doSave before clicking Save, so a save started from here cannot trigger a
        /// second one.
        /// </summary>
        private void CarType_Activated(object sender, EventArgs e)
        {
            if (doSave)
            {
                doSave = false;
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Runs only with an unsaved new entry. The DoSave dialog is shown modally with "CarType",
        /// and this handler does not cancel the close itself.
        /// </summary>
        private void CarType_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (status == "new" && textBox1.Text != string.Empty)
            {
                new Public.DoSave("CarType").ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a right-to-left grid with a read-only description column and a hidden
        /// pk column that the handlers read by name, toolbar buttons for New and Delete, the text
        /// box, the Save button and the publicCode1 control. It also wires all event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle descriptionStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CarType));
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            description = new DataGridViewTextBoxColumn();
            pk = new DataGridViewTextBoxColumn();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton4 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            textBox1 = new TextBox();
            label1 = new Label();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            publicCode1 = new WindowsFormsControlLibrary1.PublicCode();
            label31 = new Label();
            ((ISupportInitialize)grid1).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { description, pk });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(337, 66);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grid1.RowHeadersVisible = false;
            grid1.RowHeadersWidth = 4;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(292, 462);
            grid1.TabIndex = 0;
            grid1.KeyDown += grid1_KeyDown;
            grid1.KeyUp += grid1_KeyUp;
            grid1.MouseClick += grid1_MouseClick;

            descriptionStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            description.DefaultCellStyle = descriptionStyle;
            description.HeaderText = "نوع خودرو";
            description.Name = "description";
            description.ReadOnly = true;

            pk.HeaderText = "Column3";
            pk.Name = "pk";
            pk.Visible = false;

            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton4, toolStripButton3 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(631, 63);
            toolStrip1.TabIndex = 9;
            toolStrip1.Text = "toolStrip1";

            toolStripButton1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton1.ForeColor = Color.Black;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(43, 60);
            toolStripButton1.Text = "جدید";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.ToolTipText = "Insert";
            toolStripButton1.Click += toolStripButton1_Click;

            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(6, 63);

            toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(43, 60);
            toolStripButton3.Text = "حذف";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + D";
            toolStripButton3.Click += toolStripButton3_Click;

            textBox1.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.ForeColor = Color.Navy;
            textBox1.Location = new Point(16, 289);
            textBox1.Name = "textBox1";
            textBox1.RightToLeft = RightToLeft.Yes;
            textBox1.Size = new Size(301, 36);
            textBox1.TabIndex = 1;
            textBox1.Enter += textBox1_Enter;
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.Leave += textBox1_Leave;

            label1.AutoSize = true;
            label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(250, 257);
            label1.Name = "label1";
            label1.Size = new Size(76, 29);
            label1.TabIndex = 11;
            label1.Text = "نوع خودرو";

            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(24, 24);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(80, 401);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(167, 57);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "(F2)  ثبت";
            buttonX1.Click += buttonX1_Click;

            publicCode1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            publicCode1.Location = new Point(16, 173);
            publicCode1.Name = "publicCode1";
            publicCode1.Size = new Size(301, 31);
            publicCode1.TabIndex = 139;

            label31.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label31.BackColor = Color.Transparent;
            label31.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label31.Location = new Point(229, 141);
            label31.Name = "label31";
            label31.Size = new Size(88, 29);
            label31.TabIndex = 140;
            label31.Text = "کد سراسری";
            label31.TextAlign = ContentAlignment.MiddleRight;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(631, 530);
            Controls.Add(publicCode1);
            Controls.Add(label31);
            Controls.Add(buttonX1);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Controls.Add(toolStrip1);
            Controls.Add(grid1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "CarType";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نوع خودرو";
            Activated += CarType_Activated;
            FormClosing += CarType_FormClosing;
            Load += CarType_Load;
            Shown += CarType_Shown;
            KeyDown += CarType_KeyDown;
            ((ISupportInitialize)grid1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
