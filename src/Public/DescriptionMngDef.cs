/*
 * Maintains the default texts stored in the descriptionMNG table for one source value. It lists
 * their titles in a grid and loads a selected entry into the title and text boxes. It saves either
 * a new row or an edit, depending on the status field. It deletes an entry only when no
 * factorHeader row refers to it. Every save or delete first writes a UsersHistory record. On Shown
 * the grid is filled and the form switches to new-entry mode, so status is set before the first
 * save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
	public class DescriptionMngDef : Form
	{
		/// <summary>
		/// Holds "new" after the new button or a delete, "edit" after Grid1_Select loads a row, and
		/// empty after a save; buttonX1_Click does nothing while it is empty.
		/// </summary>
		private string status;

		/// <summary>
		/// Filters the rows grid1_Refresh lists and is written into every new row, so entries made
		/// here stay under the same source.
		/// </summary>
		private string source = string.Empty;

		/// <summary>
		/// Static, so it is shared by all instances; when it is true, the next Activated event
		/// clears it and runs a save.
		/// </summary>
		public static bool doSave;

		private string lastName = string.Empty;

		private string oldCity = string.Empty;

		/// <summary>
		/// Primary key of the row Grid1_Select last loaded successfully; the edit branch of the
		/// save updates this row.
		/// </summary>
		private object loadedPk;

		private System.ComponentModel.IContainer components = null;

		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripSeparator toolStripButton4;

		private ToolStripButton toolStripButton3;

		private TextBox textBox1;

		private Label label1;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private DataGridViewTextBoxColumn name;

		private DataGridViewTextBoxColumn pk;

		private Label label2;

		private TextBox textBox2;

		/// <summary>
		/// Stores source before the controls are built, so Load and Shown already see it.
		/// </summary>
		public DescriptionMngDef(string source)
		{
			this.source = source;
			InitializeComponent();
		}

		/// <summary>
		/// Runs before the focused control gets the key because KeyPreview is set. The key is
		/// passed to MainForm.CallHotWideKey first; then Esc closes, Insert starts a new entry,
		/// Ctrl+D deletes and F2 saves.
		/// </summary>
		private void CarType_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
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

		private void grid1_Refresh()
		{
			grid1.Rows.Clear();
			DataTable dataTable = new DataTable();
			// Doubles single quotes so a source such as O'Neil becomes 'O''Neil' inside the
			// literal. An empty result leaves the grid cleared.
			dataTable = MainAction.PublicSelect("select * from descriptionMNG where source = '" + (source ?? string.Empty).Replace("'", "''") + "' order by title");
			if (dataTable.Rows.Count < 1)
			{
				return;
			}
			// Adds all rows in one call, then fills each one by index; only title and the hidden
			// pk are shown, not the description text.
			grid1.Rows.Add(dataTable.Rows.Count);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				grid1["name", i].Value = dataTable.Rows[i]["title"].ToString();
				grid1["pk", i].Value = dataTable.Rows[i]["pk"].ToString();
			}
		}

		private void CarType_Load(object sender, EventArgs e)
		{
			Class1 tools = new Class1();
			tools.GridTemplate(grid1, "public");
			// Appends the current fpName and userName to the title set in InitializeComponent.
			base.Text = base.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
			Class1.SetLanguageToPersian();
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
		}

		/// <summary>
		/// The grid holds no description, so the row is read again by its pk to fill textBox1.
		/// Status turns to "edit" only when that row exists. A failure such as a missing current
		/// cell is swallowed, so the form stays unchanged.
		/// </summary>
		private void Grid1_Select()
		{
			try
			{
				DataTable dataTable = new DataTable();
				MainAction mainAction = new MainAction();
				object selectedPk = grid1["pk", grid1.CurrentCell.RowIndex].Value;
				dataTable = mainAction.PublicSelectThread("select * from descriptionMNG where pk = " + selectedPk, PublicVars.publicConString);
				if (dataTable.Rows.Count > 0)
				{
					textBox2.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString();
					loadedPk = selectedPk;
					status = "edit";
					textBox1.Text = dataTable.Rows[0]["description"].ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs after Load, so the grid template is already applied; clicking the new button leaves
		/// the form in "new" mode with the title box focused.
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
		/// Checks the title before the text, and each failed check focuses the empty box. The
		/// history record is written before the data change. Status is then cleared, so pressing F2
		/// again does nothing until a new entry starts or a row is selected.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			if (status == string.Empty)
			{
				return;
			}
			if (textBox2.Text == string.Empty)
			{
				MessageBox.Show("لطفا عنوان را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				textBox2.Focus();
				return;
			}
			if (textBox1.Text == string.Empty)
			{
				MessageBox.Show("لطفا متن را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				textBox1.Focus();
				return;
			}
			if (status == "new")
			{
				MainDB.UsersHistory.Reset();
				MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
				MainDB.UsersHistory.UsersHistory_description = "ایجاد متن پیش فرض | " + textBox2.Text.Trim();
				MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
				MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
				MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
				MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
				MainDB.UsersHistory.UsersHistory_source = "descriptionMNG";
				MainDB.UsersHistory.Insert(PublicVars.publicConString);
				MainDB.DescriptionMng descriptionMng = new MainDB.DescriptionMng();
				descriptionMng.Reset();
				descriptionMng.source = source;
				descriptionMng.description = textBox1.Text.Trim();
				descriptionMng.fpCode = PublicVars.fpCode;
				descriptionMng.title = textBox2.Text.Trim();
				// Title and text are trimmed; the row is tagged with the current fpCode and this
				// form's source.
				descriptionMng.Insert(PublicVars.publicConString);
			}
			if (status == "edit")
			{
				MainDB.UsersHistory.Reset();
				MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
				MainDB.UsersHistory.UsersHistory_description = "اصلاح متن پیش فرض | " + textBox2.Text.Trim();
				MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
				MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
				MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
				MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
				MainDB.UsersHistory.UsersHistory_source = "descriptionMNG";
				MainDB.UsersHistory.Insert(PublicVars.publicConString);
				// The update targets the row last loaded by Grid1_Select.
				MainAction.PublicIUD("update DescriptionMng set description = '" + textBox1.Text.Trim().Replace("'", "''") + "',title = '" + textBox2.Text.Trim().Replace("'", "''") + "' where pk = " + loadedPk);
			}
			status = string.Empty;
			grid1_Refresh();
			Class1.SuccessMessage();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Clears both boxes so a later save inserts a row and does not update the previous
			// one.
			status = "new";
			textBox1.Text = string.Empty;
			textBox2.Text = string.Empty;
			textBox2.Focus();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// The confirmation is shown before the grid is checked for rows. With no rows, nothing
			// is deleted.
			if (MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && grid1.Rows.Count > 0)
			{
				DataTable dataTable = new DataTable();
				// Any factorHeader row that refers to this pk blocks the delete, and the else
				// branch tells the user why.
				dataTable = MainAction.PublicSelect("select * from factorHeader where panevispk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value);
				if (dataTable.Rows.Count < 1)
				{
					MainDB.UsersHistory.Reset();
					MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
					// The history text comes from the grid row being deleted.
					MainDB.UsersHistory.UsersHistory_description = "حذف متن پیش فرض | " + grid1["name", grid1.CurrentCell.RowIndex].Value;
					MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
					MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
					MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
					MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
					MainDB.UsersHistory.UsersHistory_source = "DescriptionMng";
					MainDB.UsersHistory.Insert(PublicVars.publicConString);
					MainAction.PublicIUD("delete from DescriptionMng where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value);
					grid1_Refresh();
					// Returns to new mode so the deleted row's pk is never used in an edit.
					status = "new";
					textBox1.Text = string.Empty;
					textBox2.Text = string.Empty;
					Class1.SuccessMessage();
				}
				else
				{
					MessageBox.Show("این گزینه قبلا در فاکتورها استفاده شده ، لذا قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void grid1_KeyUp(object sender, KeyEventArgs e)
		{
			// Handled on KeyUp, after the grid has moved its current cell, so the newly reached
			// row is loaded.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
			{
				Grid1_Select();
			}
		}

		private void CarBrand_AutoSizeChanged(object sender, EventArgs e)
		{
		}

		private void CarBrand_Activated(object sender, EventArgs e)
		{
			if (doSave)
			{
				doSave = false;
				buttonX1.PerformClick();
			}
		}

		private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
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
		/// Enter in the single-line title moves focus to the multiline text box.
		/// </summary>
		private void textBox2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				textBox1.Focus();
			}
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
		/// The pk column is hidden and name is read-only, so rows change only through the form's
		/// buttons. KeyPreview lets CarType_KeyDown see keys first.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DescriptionMngDef));
			grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			textBox1 = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			label2 = new System.Windows.Forms.Label();
			textBox2 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			grid1.AllowUserToAddRows = false;
			grid1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grid1.Columns.AddRange(name, pk);
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			grid1.DefaultCellStyle = dataGridViewCellStyle3;
			grid1.EnableHeadersVisualStyles = false;
			grid1.GridColor = System.Drawing.Color.FromArgb(169, 181, 229);
			grid1.Location = new System.Drawing.Point(337, 66);
			grid1.Name = "grid1";
			grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			grid1.RowHeadersWidth = 4;
			grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			grid1.Size = new System.Drawing.Size(292, 462);
			grid1.TabIndex = 0;
			grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(grid1_CellContentClick);
			grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(grid1_KeyDown);
			grid1.KeyUp += new System.Windows.Forms.KeyEventHandler(grid1_KeyUp);
			grid1.MouseClick += new System.Windows.Forms.MouseEventHandler(grid1_MouseClick);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			name.DefaultCellStyle = dataGridViewCellStyle5;
			name.HeaderText = "عنوان";
			name.Name = "name";
			name.ReadOnly = true;
			name.Width = 275;
			pk.HeaderText = "Column3";
			pk.Name = "pk";
			pk.Visible = false;
			toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
			toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { toolStripButton1, toolStripButton4, toolStripButton3 });
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			toolStrip1.Size = new System.Drawing.Size(631, 63);
			toolStrip1.TabIndex = 9;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			toolStripButton1.ForeColor = System.Drawing.Color.Black;
			toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(43, 60);
			toolStripButton1.Text = "جدید";
			toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton1.ToolTipText = "Insert";
			toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(6, 63);
			toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			toolStripButton3.ForeColor = System.Drawing.Color.Black;
			toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(43, 60);
			toolStripButton3.Text = "حذف";
			toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton3.ToolTipText = "Ctrl + D";
			toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
			textBox1.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			textBox1.ForeColor = System.Drawing.Color.Navy;
			textBox1.Location = new System.Drawing.Point(21, 200);
			textBox1.Multiline = true;
			textBox1.Name = "textBox1";
			textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBox1.Size = new System.Drawing.Size(301, 243);
			textBox1.TabIndex = 2;
			textBox1.Enter += new System.EventHandler(textBox1_Enter);
			textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
			textBox1.Leave += new System.EventHandler(textBox1_Leave);
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			label1.Location = new System.Drawing.Point(284, 168);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(38, 29);
			label1.TabIndex = 11;
			label1.Text = "متن";
			buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			buttonX1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			buttonX1.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonX1.Image");
			buttonX1.ImageFixedSize = new System.Drawing.Size(22, 22);
			buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			buttonX1.ImageTextSpacing = 10;
			buttonX1.Location = new System.Drawing.Point(21, 458);
			buttonX1.Name = "buttonX1";
			buttonX1.Size = new System.Drawing.Size(143, 45);
			buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			buttonX1.TabIndex = 3;
			buttonX1.Text = "(F2)  ثبت";
			buttonX1.Click += new System.EventHandler(buttonX1_Click);
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			label2.Location = new System.Drawing.Point(275, 93);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(47, 29);
			label2.TabIndex = 12;
			label2.Text = "عنوان";
			textBox2.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			textBox2.ForeColor = System.Drawing.Color.Navy;
			textBox2.Location = new System.Drawing.Point(21, 125);
			textBox2.Name = "textBox2";
			textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			textBox2.Size = new System.Drawing.Size(301, 36);
			textBox2.TabIndex = 1;
			textBox2.Enter += new System.EventHandler(textBox2_Enter);
			textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox2_KeyDown);
			textBox2.Leave += new System.EventHandler(textBox2_Leave);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(631, 530);
			base.Controls.Add(textBox2);
			base.Controls.Add(label2);
			base.Controls.Add(buttonX1);
			base.Controls.Add(textBox1);
			base.Controls.Add(label1);
			base.Controls.Add(toolStrip1);
			base.Controls.Add(grid1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "DescriptionMngDef";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "متن پیش فرض";
			base.AutoSizeChanged += new System.EventHandler(CarBrand_AutoSizeChanged);
			base.Activated += new System.EventHandler(CarBrand_Activated);
			base.Load += new System.EventHandler(CarType_Load);
			base.Shown += new System.EventHandler(CarType_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(CarType_KeyDown);
			((System.ComponentModel.ISupportInitialize)grid1).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
