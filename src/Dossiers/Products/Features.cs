/*
 * Maintains the list of features for the current fpCode, each tied to a group row in
 * featuresHeader. The grid and the group dropdown are filled from the database. Picking a grid row
 * loads that feature into the edit fields and sets status to "edit", and the New button sets it
 * back to "new". Saving checks the input, writes a UsersHistory entry, and then inserts or updates
 * depending on status. After a save the grid reloads and the form returns to new mode. Delete
 * first checks productFeatures for references, and a static doSave flag can trigger a save when
 * the form is activated again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Dossiers.Products
{
    /// <summary>
    /// Single-form editor whose mode lives in the status string ("new", "edit", or empty before
    /// Load runs), which the save and close handlers read to choose their branch.
    /// </summary>
    public class Features : Form
    {
        public Features()
        {
            this.InitializeComponent();
        }

        private void listBox1_Enter(object sender, EventArgs e)
        {
        }

        private void comboBoxEx1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Highlights the name box while it has focus; textBox1_Leave sets it back to white.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        private void comboBoxEx1_Leave(object sender, EventArgs e)
        {
        }

        private void listBox1_Leave(object sender, EventArgs e)
        {
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard flow of the edit area: Enter or Down goes on to the save button, and Up goes
        /// back to the group dropdown, whose own Enter handler leads here.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.buttonX1.Focus();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.radDropDownList1.Focus();
            }
        }

        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox1.Focus();
            }
        }

        /// <summary>
        /// Save handler for F2, the save button and the doSave path. It requires a non-empty name
        /// and a selected group before writing anything, and it returns early with focus on the
        /// field that failed.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox1.Text == string.Empty)
                {
                    MessageBox.Show("نام ویژگی وارد نشده است", "توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.textBox1.Focus();
                    return;
                }

                if (this.radDropDownList1.SelectedIndex == -1)
                {
                    MessageBox.Show("گروه ویژگی انتخاب نشده است", "توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.radDropDownList1.Focus();
                    return;
                }

                if (this.status == "new")
                {
                    // UsersHistory is used through static members, so every entry in this form
                    // follows the same sequence: Reset, then set the fields, then Insert with the
                    // shared connection string.
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date =
                        Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description =
                        " ایجاد ویژگی " + this.textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time =
                        Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName =
                        Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK =
                        Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode =
                        Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "featurenew";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars
                        .publicConString);

                    var ww = new Public.DBManagement.MainDB.Features();
                    ww.fpCode = Public.PublicVars.fpCode;
                    ww.name = this.textBox1.Text.Trim();
                    // The item Tag holds the featuresHeader pk that combo1_Refresh stored, so the
                    // new feature is linked by key rather than by the shown name.
                    ww.headerPK = Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag);
                    ww.Insert(Public.PublicVars.publicConString);
                    this.textBox1.Text = string.Empty;
                }

                // Edit writes its history before the update, and its description combines oldName,
                // captured by Grid1_Select, with the new trimmed name.
                if (this.status == "edit")
                {
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date =
                        Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description =
                        "ویرایش ویژگی " + this.oldName + " به " + this.textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time =
                        Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName =
                        Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK =
                        Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode =
                        Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "featureedit";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars
                        .publicConString);

                    // Doubling single quotes keeps the name a valid SQL literal; for example a'b
                    // is sent as 'a''b'. The pk comes from the grid's current row, so that row
                    // must still be the one Grid1_Select loaded. If CurrentCell is null, the
                    // exception lands in the catch below.
                    Public.DBManagement.MainAction.PublicIUD("update features set name = '" +
                                                             this.textBox1.Text.Trim().Replace("'", "''") +
                                                             "', headerPK = " +
                                                             Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag) +
                                                             " where pk = " +
                                                             this.grid1["pk",
                                                                 this.grid1.CurrentCell.RowIndex]
                                                                 .Value);
                }

                // Reloads the grid and then clicks New, so every successful save, insert or edit,
                // ends in "new" mode with the name box cleared.
                this.list1_Refresh();
                this.toolStripButton1.PerformClick();
            }
            catch (Exception ex)
            {
                // Any failure during history, insert or update is reported by its message only.
                // Steps already done before the failure are not undone here.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from a join of Features with featuresHeader, ordered by group name and
        /// then feature name. A feature whose headerPK has no matching group row is not listed.
        /// Rows are pre-created with Rows.Add(count) and then filled by index. The hidden pk column
        /// is what save, select and delete read back.
        /// </summary>
        private void list1_Refresh()
        {
            this.grid1.Rows.Clear();
            var dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect(
                "select Features.name,featuresHeader.name as headerNAme,featuresHeader.pk as headerPK,features.pk as pk from Features inner join featuresHeader on featuresHeader.pk = Features.headerPK where Features.fpCode = " +
                Public.PublicVars.fpCode + " order by headerName,name");
            // With no rows the grid stays empty, since it was cleared above.
            if (dt1.Rows.Count < 1)
            {
                dt1.Dispose();
                return;
            }

            this.grid1.Rows.Add(dt1.Rows.Count);
            for (var i = 0; i < dt1.Rows.Count; i++)
            {
                this.grid1["pk", i].Value = dt1.Rows[i]["pk"];
                this.grid1["group", i].Tag = dt1.Rows[i]["headerPK"];
                this.grid1["group", i].Value = dt1.Rows[i]["headerName"];
                // DataTable column lookup falls back to a case-insensitive match, so "PK" and
                // "Name" resolve to the pk and name columns of the query.
                this.grid1["feature", i].Tag = dt1.Rows[i]["PK"];
                this.grid1["feature", i].Value = dt1.Rows[i]["Name"];
            }

            dt1.Dispose();
        }

        /// <summary>
        /// Loads the current grid row into the editor by querying the feature again by pk instead
        /// of reading the grid cells. It sets the name, oldName and the textBox1 Tag, and selects
        /// the dropdown item whose Tag string equals headerPK. If no item matches, the previous
        /// selection stays. Status becomes "edit" even when the query returns nothing.
        /// </summary>
        private void Grid1_Select()
        {
            if (this.grid1.CurrentCell == null)
            {
                return;
            }

            var dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect(
                "SELECT Features.name,featuresHeader.name as headerNAme,featuresHeader.pk as headerPK,features.pk as pk FROM features INNER JOIN featuresHeader ON features.headerPK = featuresHeader.pk WHERE (features.fpCode = " +
                Public.PublicVars.fpCode + " and features.pk = " +
                this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value + ")");
            if (dt1.Rows.Count > 0)
            {
                this.textBox1.Text = dt1.Rows[0]["name"].ToString();
                this.oldName = dt1.Rows[0]["name"].ToString();
                this.textBox1.Tag = dt1.Rows[0]["pk"].ToString();
                for (var i = 0; i < this.radDropDownList1.Items.Count; i++)
                {
                    if (this.radDropDownList1.Items[i].Tag.ToString() ==
                        dt1.Rows[0]["headerPK"].ToString())
                    {
                        this.radDropDownList1.SelectedIndex = i;
                        break;
                    }
                }
            }

            this.status = "edit";
        }

        /// <summary>
        /// Fills the group dropdown with one item per featuresHeader row of this fpCode. Text and
        /// Value both hold the name and Tag holds the pk, which save and Grid1_Select depend on.
        /// Clearing the items also drops any current selection.
        /// </summary>
        private void combo1_Refresh()
        {
            var dt1 = new DataTable();
            this.radDropDownList1.Items.Clear();
            dt1 = Public.DBManagement.MainAction.PublicSelect(
                "select * from featuresHeader where fpCode = " + Public.PublicVars.fpCode +
                " order by name");
            if (dt1.Rows.Count < 1)
            {
                return;
            }

            for (var i = 0; i < dt1.Rows.Count; i++)
            {
                var item = new RadListDataItem();
                item.Text = dt1.Rows[i]["name"].ToString();
                item.Value = dt1.Rows[i]["name"].ToString();
                item.Tag = dt1.Rows[i]["pk"];
                this.radDropDownList1.Items.Add(item);
            }
        }

        /// <summary>
        /// On load it styles the grid, appends fpName and userName to the title, switches input to
        /// Persian, loads the groups and then the features, and enters new mode.
        /// </summary>
        private void Group2_Load(object sender, EventArgs e)
        {
            var c1 = new Public.Class1();
            c1.GridTemplate(this.grid1, "public");
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            Public.Class1.SetLanguageToPersian();
            this.combo1_Refresh();
            this.list1_Refresh();
            this.toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Enters new mode: the name is cleared but the selected group is kept, so several features
        /// can be added to one group in a row.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.status = "new";
            this.textBox1.Text = string.Empty;
            this.radDropDownList1.Focus();
        }

        /// <summary>
        /// Deletes the feature in the current grid row only if no productFeatures row refers to it.
        /// The match appends "-" to featurePK and searches for -pk-. For pk 12, a featurePK of
        /// "-5-12" becomes "-5-12-" and matches "%-12-%", while "-112" gives "-112-" and does not.
        /// After the Yes answer, history is written, the row is deleted and the grid reloads. The
        /// history text takes its name from textBox1, which Grid1_Select filled.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null)
            {
                return;
            }

            var dt1 = new DataTable();
            dt1 = Public.ParamSql.Select("select * from productFeatures where concat(featurePK, '-') like @p0",
                "%-" + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value + "-%");
            if (dt1.Rows.Count < 1)
            {
                if (MessageBox.Show("آیا مطمئن به حذف هستید", "توجه", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date =
                        Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description =
                        "حذف ویژگی " + this.textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time =
                        Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName =
                        Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK =
                        Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode =
                        Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source =
                        "featuresdelete";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars
                        .publicConString);

                    Public.DBManagement.MainAction.PublicIUD("delete from features where pk = " +
                                                             this.grid1["pk",
                                                                 this.grid1.CurrentCell.RowIndex]
                                                                 .Value);
                    this.list1_Refresh();
                }
            }
            else
            {
                MessageBox.Show("این گروه داری زیر مجموعه است و قابل حذف نیست", "توجه",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reaches the form because KeyPreview is set. Every key code goes to
        /// MainForm.MainForm.CallHotWideKey first. Then F2 saves, Escape closes, Insert starts a
        /// new entry and Ctrl+D deletes, each by clicking the matching control.
        /// </summary>
        private void Group2_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Insert)
            {
                this.toolStripButton1.PerformClick();
            }

            if (e.KeyCode == Keys.D && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }
        }

        /// <summary>
        /// doSave is static and set outside this form. Clearing it before the click makes the save
        /// run once for each time it is set, even though Activated fires repeatedly.
        /// </summary>
        private void Group2_Activated(object sender, EventArgs e)
        {
            if (doSave)
            {
                doSave = false;
                this.buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Closing in new mode with unsaved text in the name box opens the modal Public.DoSave
        /// dialog, created with the key "Group2"; the close itself is not cancelled here.
        /// </summary>
        private void Group2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.status == "new")
            {
                if (this.textBox1.Text != string.Empty)
                {
                    var ff = new Public.DoSave("Group2");
                    ff.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shown enters new mode again after Load, leaving focus on the group dropdown once the
        /// form is visible.
        /// </summary>
        private void Group2_Shown(object sender, EventArgs e)
        {
            this.toolStripButton1.PerformClick();
        }

        private void radCheckedDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.buttonX1.Focus();
            }
        }

        private long[] list1PK;
        private long[] combo1PK;
        /// <summary>
        /// Shared by every instance of the form; read and cleared in Group2_Activated.
        /// </summary>
        public static bool doSave;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private ToolStripButton toolStripButton3;
        private TextBox textBox1;
        private Label label1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip1;
        private Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private RadDropDownList radDropDownList1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DataGridViewTextBoxColumn group;
        private DataGridViewTextBoxColumn feature;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Mode switch read by buttonX1_Click and Group2_FormClosing: "new" inserts and "edit"
        /// updates the row loaded by Grid1_Select.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// Feature name as loaded by Grid1_Select, used only in the edit history description.
        /// </summary>
        private string oldName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uses KeyUp rather than KeyDown so the current cell has already moved when the row is
        /// loaded again.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                this.Grid1_Select();
            }
        }

        /// <summary>
        /// Any click on the grid reloads the current row, even if the click did not change the
        /// selection.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1_Select();
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox1.Focus();
            }
        }

        /// <summary>
        /// Opens the group editor modally and then reloads the dropdown so groups added or renamed
        /// there appear. The reload clears the current group selection.
        /// </summary>
        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            var frm = new FeaturesHeader();
            frm.ShowDialog();
            this.combo1_Refresh();
        }

        /// <summary>
        /// Standard designer disposal: components is disposed only when disposing is true, and
        /// base.Dispose always runs.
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
        /// Designer setup. It hides the pk column, makes the grid full-row-select with no add row,
        /// sets KeyPreview so form-level shortcuts work, and wires the handlers above for the
        /// buttons, grid, name box, dropdown and form events.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Features));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.toolStripButton3 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.label2 = new Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.group = new DataGridViewTextBoxColumn();
            this.feature = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.radDropDownList1 = new RadDropDownList();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.SuspendLayout();

            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(178)));
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(18, 294);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(128, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "(F2) ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);

            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 54);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);

            this.textBox1.Font = new Font("B Mitra", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(178)));
            this.textBox1.ForeColor = Color.Navy;

            this.textBox1.Location = new Point(18, 167);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(228, 36);
            this.textBox1.TabIndex = 2;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);

            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(178)));
            this.label1.Location = new Point(252, 171);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 29);
            this.label1.TabIndex = 15;
            this.label1.Text = "نام ویژگی";

            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 57);

            this.toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(43, 54);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);

            this.toolStrip1.BackgroundImage =
                ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(26, 26);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton4,
                this.toolStripButton3});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(597, 57);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";

            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(178)));
            this.label2.Location = new Point(252, 102);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 29);
            this.label2.TabIndex = 19;
            this.label2.Text = "گروه";

            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode
                .AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
                this.group,
                this.feature,
                this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);

            this.grid1.Location = new Point(358, 60);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("B Traffic", 9F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(239, 328);
            this.grid1.TabIndex = 133;
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);

            this.group.FillWeight = 40F;
            this.group.HeaderText = "گروه";
            this.group.Name = "group";
            this.group.ReadOnly = true;

            this.feature.FillWeight = 60F;
            this.feature.HeaderText = "ویژگی";
            this.feature.Name = "feature";
            this.feature.ReadOnly = true;

            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;

            this.radDropDownList1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));

            this.radDropDownList1.Location = new Point(55, 102);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(193, 29);
            this.radDropDownList1.TabIndex = 134;
            this.radDropDownList1.KeyDown += new KeyEventHandler(this.radDropDownList1_KeyDown);

            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 15.75F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new Size(30, 30);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new Point(18, 102);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(31, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 135;
            this.buttonX2.Text = "+";
            this.buttonX2.Tooltip = "ایجاد و ویرایش گروه های ویژگی";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click_1);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(597, 390);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Features";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ویژگیها";
            this.Activated += new EventHandler(this.Group2_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Group2_FormClosing);
            this.Load += new EventHandler(this.Group2_Load);
            this.Shown += new EventHandler(this.Group2_Shown);
            this.KeyDown += new KeyEventHandler(this.Group2_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
