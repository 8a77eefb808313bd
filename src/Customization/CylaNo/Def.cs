/*
 * Runs a form for keeping a list of stored text entries, each with a title, plain text and RTF
 * body, for one source value and the current fpCode. The grid is filled from the cylanoDef table
 * on load and after every save or delete. Picking a row loads its title and RTF into the editors
 * and sets status to edit; the New command clears them and sets status to new. Save, delete and
 * the hotkeys share the status field to decide whether to insert, update or do nothing. The select
 * button hands the editor's RTF to MainFormFactor.defText and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Customization.CylaNo
{
	public class Def : Form
	{
		/// <summary>
		/// Filters the grid query and is stored as the source of each inserted row.
		/// </summary>
		private string source;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripSeparator toolStripButton4;

		private ToolStripButton toolStripButton3;

		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

		private DataGridViewTextBoxColumn pk;

		/// <summary>
		/// Holds empty, "new" or "edit"; when empty, Save does nothing.
		/// </summary>
		private string status = string.Empty;

		private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBoxEx2;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripSeparator1;

		private TextBox textBox1;

		private Label label1;

		private Label label2;

		private DataGridViewTextBoxColumn name;

		private DataGridViewTextBoxColumn text;

		private DataGridViewTextBoxColumn pk1;

		private DataGridViewTextBoxColumn rtfText;

		private IContainer components = null;

		public Def(string source)
		{
			// Set before InitializeComponent so the value is ready when the Load handler first
			// queries.
			this.source = source;
			InitializeComponent();
		}

		private void Def_Load(object sender, EventArgs e)
		{
			grid1_Refresh();
		}

		private void Grid1_Select()
		{
			// Does nothing when no current cell exists, as with an empty grid.
			if (grid1.CurrentCell == null)
			{
				return;
			}
			textBox1.Text = grid1["name", grid1.CurrentCell.RowIndex].Value.ToString();
			richTextBoxEx2.Rtf = grid1["rtftext", grid1.CurrentCell.RowIndex].Value.ToString();
			status = "edit";
		}

		private void grid1_Refresh()
		{
			// Cleared before the query, so an empty result still leaves an empty grid.
			grid1.Rows.Clear();
			DataTable dataTable = new DataTable();
			// Quotes in source are doubled and a null source is queried as an empty string; fpCode
			// goes in as an unquoted number.
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from cylanoDef where source = '" + (source ?? string.Empty).Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by text");
			if (dataTable.Rows.Count < 1)
			{
				return;
			}
			// Adds all blank rows in one call and then fills them by index; with 3 result rows,
			// indices 0 to 2 are filled.
			grid1.Rows.Add(dataTable.Rows.Count);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				grid1["name", i].Value = dataTable.Rows[i]["name"].ToString();
				grid1["text", i].Value = dataTable.Rows[i]["text"].ToString();
				grid1["rtftext", i].Value = dataTable.Rows[i]["rtftext"].ToString();
				// The database key goes into the hidden pk1 column, which update and delete later
				// read from the current row.
				grid1["pk1", i].Value = dataTable.Rows[i]["pk"].ToString();
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			richTextBoxEx2.Text = string.Empty;
			textBox1.Text = string.Empty;
			status = "new";
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			if (status == string.Empty)
			{
				return;
			}
			// The body is checked before the title, and focus moves to the first missing field.
			if (richTextBoxEx2.Text == string.Empty)
			{
				MessageBox.Show("لطفا متن مورد نظر را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				richTextBoxEx2.Focus();
				return;
			}
			if (textBox1.Text == string.Empty)
			{
				MessageBox.Show("لطفا عنوان را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				textBox1.Focus();
				return;
			}
			if (status == "new")
			{
				// Reset clears the shared history record before its fields are set, so no values
				// carry over from an earlier action.
				Public.DBManagement.MainDB.UsersHistory.Reset();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد عبارت پیش فرض";
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "CylaNoDef";
				Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
				Public.DBManagement.MainDB.CylaNoDef.Reset();
				Public.DBManagement.MainDB.CylaNoDef.CylaNoDef_fpCode = Public.PublicVars.fpCode;
				Public.DBManagement.MainDB.CylaNoDef.CylaNoDef_rtfText = richTextBoxEx2.Rtf.Replace("'", "''");
				Public.DBManagement.MainDB.CylaNoDef.CylaNoDef_source = source;
				Public.DBManagement.MainDB.CylaNoDef.CylaNoDef_name = textBox1.Text.Trim();
				Public.DBManagement.MainDB.CylaNoDef.CylaNoDef_text = richTextBoxEx2.Text;
				Public.DBManagement.MainDB.CylaNoDef.Insert(Public.PublicVars.publicConString);
			}
			if (status == "edit")
			{
				Public.DBManagement.MainDB.UsersHistory.Reset();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح عبارت پیش فرض";
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
				Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "CylaNoDef";
				Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
				// Updates the row whose pk sits in the current grid row; text fields have their
				// quotes doubled to fit the quoted SQL literals.
				Public.DBManagement.MainAction.PublicIUD("update CylaNoDef set rtftext = '" + richTextBoxEx2.Rtf.Replace("'", "''") + "',text = '" + richTextBoxEx2.Text.Replace("'", "''") + "',name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value);
			}
			// Clearing status means a second save does nothing until New is pressed or a row is
			// picked again.
			status = string.Empty;
			grid1_Refresh();
			Public.Class1.SuccessMessage();
		}

		private void grid1_MouseClick(object sender, MouseEventArgs e)
		{
			Grid1_Select();
		}

		/// <summary>
		/// Wired to the grid's KeyUp event, so arrow-key moves have already changed the current
		/// cell when the row is read.
		/// </summary>
		private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			Grid1_Select();
		}

		private void Def_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form whatever control has focus;
			// PerformClick runs the same handlers as the toolbar.
			if (e.KeyCode == Keys.F2)
			{
				toolStripButton2.PerformClick();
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

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// An empty grid returns before the confirmation dialog is shown.
			if (grid1.Rows.Count <= 0 || MessageBox.Show("آیا مطمئن هستید که می خواهید این عبارت را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes || grid1.Rows.Count <= 0)
			{
				return;
			}
			Public.DBManagement.MainDB.UsersHistory.Reset();
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف عبارت پیش فرض";
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
			Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "CylaNoDef";
			Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
			// Deletes by the pk of the current grid row, limited to the current fpCode.
			Public.DBManagement.MainAction.PublicIUD("delete from CylaNoDef where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value);
			status = string.Empty;
			grid1_Refresh();
			Public.Class1.SuccessMessage();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			// Passes the editor's current RTF, saved or not, through a static field before
			// closing.
			MainFormFactor.defText = richTextBoxEx2.Rtf;
			Close();
		}

		private void textBox1_Enter(object sender, EventArgs e)
		{
			// The title box turns yellow while it has focus and goes back to white on leave.
			textBox1.BackColor = Color.Yellow;
		}

		private void textBox1_Leave(object sender, EventArgs e)
		{
			textBox1.BackColor = Color.White;
		}

		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the title box moves focus to the body editor.
			if (e.KeyCode == Keys.Return)
			{
				richTextBoxEx2.Focus();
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
		/// Builds the right-to-left layout: a read-only, full-row-select grid with hidden pk1 and
		/// rtfText columns, the title box, the RTF editor and the toolbar. It also wires every
		/// event handler used above, including grid KeyUp to grid1_KeyDown.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Def));
			DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle textStyle = new DataGridViewCellStyle();
			toolStrip1 = new ToolStrip();
			toolStripButton2 = new ToolStripButton();
			toolStripButton4 = new ToolStripSeparator();
			toolStripButton1 = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripButton3 = new ToolStripButton();
			grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			name = new DataGridViewTextBoxColumn();
			text = new DataGridViewTextBoxColumn();
			pk1 = new DataGridViewTextBoxColumn();
			rtfText = new DataGridViewTextBoxColumn();
			richTextBoxEx2 = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			textBox1 = new TextBox();
			label1 = new Label();
			label2 = new Label();
			toolStrip1.SuspendLayout();
			((ISupportInitialize)grid1).BeginInit();
			SuspendLayout();
			toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
			toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			toolStrip1.ImageScalingSize = new Size(32, 32);
			toolStrip1.Items.AddRange(new ToolStripItem[5]
			{
				toolStripButton2,
				toolStripButton4,
				toolStripButton1,
				toolStripSeparator1,
				toolStripButton3
			});
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.RightToLeft = RightToLeft.Yes;
			toolStrip1.Size = new Size(1018, 63);
			toolStrip1.TabIndex = 10;
			toolStrip1.Text = "toolStrip1";
			toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			toolStripButton2.ForeColor = Color.Black;
			toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageTransparentColor = Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new Size(64, 60);
			toolStripButton2.Text = "ثبت (F2)";
			toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton2.ToolTipText = "F2";
			toolStripButton2.Click += toolStripButton2_Click;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new Size(6, 63);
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
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 63);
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
			grid1.AllowUserToAddRows = false;
			grid1.AllowUserToDeleteRows = false;
			alternatingRowStyle.BackColor = Color.FromArgb(192, 255, 255);
			grid1.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
			grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grid1.BackgroundColor = Color.Gainsboro;
			columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			columnHeaderStyle.BackColor = SystemColors.Control;
			columnHeaderStyle.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			columnHeaderStyle.ForeColor = SystemColors.WindowText;
			columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
			columnHeaderStyle.WrapMode = DataGridViewTriState.True;
			grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
			grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grid1.Columns.AddRange(new DataGridViewColumn[4] { name, text, pk1, rtfText });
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
			grid1.Location = new Point(587, 66);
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
			grid1.Size = new Size(431, 465);
			grid1.TabIndex = 11;
			grid1.KeyUp += grid1_KeyDown;
			grid1.MouseClick += grid1_MouseClick;
			nameStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			nameStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			name.DefaultCellStyle = nameStyle;
			name.HeaderText = "عنوان";
			name.Name = "name";
			name.ReadOnly = true;
			textStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			text.DefaultCellStyle = textStyle;
			text.HeaderText = "عبارت";
			text.Name = "text";
			text.ReadOnly = true;
			pk1.HeaderText = "pk1";
			pk1.Name = "pk1";
			pk1.Visible = false;
			rtfText.HeaderText = "rtftext";
			rtfText.Name = "rtfText";
			rtfText.Visible = false;
			richTextBoxEx2.BackgroundStyle.Class = "RichTextBoxBorder";
			richTextBoxEx2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			richTextBoxEx2.Location = new Point(0, 160);
			richTextBoxEx2.Name = "richTextBoxEx2";
			richTextBoxEx2.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1256\\deff0\\deflang1065{\\fonttbl{\\f0\\fnil\\fcharset178 B Traffic;}}\r\n\\viewkind4\\uc1\\pard\\rtlpar\\qr\\b\\f0\\rtlch\\fs20\\par\r\n}\r\n";
			richTextBoxEx2.Size = new Size(581, 297);
			richTextBoxEx2.TabIndex = 48;
			buttonX1.AccessibleRole = AccessibleRole.PushButton;
			buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
			buttonX1.ImageFixedSize = new Size(30, 30);
			buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			buttonX1.ImageTextSpacing = 10;
			buttonX1.Location = new Point(220, 463);
			buttonX1.Name = "buttonX1";
			buttonX1.Size = new Size(167, 57);
			buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			buttonX1.TabIndex = 49;
			buttonX1.Text = "انتخاب";
			buttonX1.Click += buttonX1_Click;
			textBox1.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			textBox1.ForeColor = Color.Navy;
			textBox1.Location = new Point(220, 79);
			textBox1.Name = "textBox1";
			textBox1.RightToLeft = RightToLeft.Yes;
			textBox1.Size = new Size(301, 36);
			textBox1.TabIndex = 50;
			textBox1.Enter += textBox1_Enter;
			textBox1.KeyDown += textBox1_KeyDown;
			textBox1.Leave += textBox1_Leave;
			label1.AutoSize = true;
			label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			label1.Location = new Point(532, 83);
			label1.Name = "label1";
			label1.Size = new Size(47, 29);
			label1.TabIndex = 51;
			label1.Text = "عنوان";
			label2.AutoSize = true;
			label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			label2.Location = new Point(526, 128);
			label2.Name = "label2";
			label2.Size = new Size(53, 29);
			label2.TabIndex = 52;
			label2.Text = "عبارت";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(1018, 532);
			Controls.Add(label2);
			Controls.Add(textBox1);
			Controls.Add(label1);
			Controls.Add(buttonX1);
			Controls.Add(richTextBoxEx2);
			Controls.Add(grid1);
			Controls.Add(toolStrip1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Def";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "عبارات پیش فرض";
			Load += Def_Load;
			KeyDown += Def_KeyDown;
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			((ISupportInitialize)grid1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
