/*
 * A Windows Forms dialog that links one tafsili4 account to any number of tafsili3 accounts for
 * the current fpCode. On load it fills grid1 with every tafsili3 row for that fpCode, then ticks
 * and highlights in yellow the rows already linked in tafsili4Related. The search box hides rows
 * that don't match, the toolbar buttons tick or untick the visible rows, and Space toggles the
 * current row. Saving deletes every existing link for this tafsili4 and inserts one per ticked
 * row, so after a save the ticked rows are the whole link set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Dossiers.Mali
{
    public class Tafsili4ToTafsili3 : Form
	{
		private PanelEx panelEx1;
		private PanelEx panelEx5;
		private DataGridViewX grid1;
		private PanelEx panelEx4;
		private PanelEx panelEx3;
		private PanelEx panelEx2;
		private ToolStrip toolStrip3;
		private ToolStripButton toolStripButton5;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton6;
		private ToolStripLabel toolStripButton7;
		private ToolStripTextBox TextBox1;
		private DataGridViewCheckBoxColumn tik;
		private DataGridViewTextBoxColumn code;
		private DataGridViewTextBoxColumn name;
		private DataGridViewTextBoxColumn pk;
		private ButtonX buttonX1;
		private Label label2;
		private Label label1;
		/// <summary>
		/// Set by the constructor before the controls are built. When it is 0 the load leaves
		/// label2 blank, but the grid still loads and the link query still runs with 0.
		/// </summary>
		private long tafsili4PK = 0;
		private IContainer components = null;

		public Tafsili4ToTafsili3(long tafsili4PK)
		{
			this.tafsili4PK = tafsili4PK;
			InitializeComponent();
		}

		/// <summary>
		/// Applies the shared grid template and Persian input, shows the tafsili4 as "code -
		/// description", then loads the grid.
		/// </summary>
		private void Moeen_Load(object sender, EventArgs e)
		{
			Public.Class1 cs = new Public.Class1();
			cs.GridTemplate(grid1, "public");
            Public.Class1.SetLanguageToPersian();
			if (tafsili4PK != 0)
			{
				label2.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode) + " - " + Public.Class1.GetTafsili4Description(tafsili4PK, Public.PublicVars.fpCode);
			}
			Grid1_Refresh();
		}

		private void Grid1_Refresh()
		{
			try
			{
				DataTable dt = new DataTable();
				// load tafsili3s
				dt = Public.DBManagement.MainAction.PublicSelect("SELECT * from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
				if (dt.Rows.Count > 0)
				{
					// Rows are appended, not replaced, so this expects an empty grid, as on first
					// load. Grid row i is filled from table row i.
					grid1.Rows.Add(dt.Rows.Count);
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						// Stored as Int64 so the column's N0 format can group the digits. A code
						// that is not numeric throws, and the catch below stops the load with a
						// message.
						grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
						grid1["name", i].Value = dt.Rows[i]["name"].ToString();
						grid1["pk", i].Value = dt.Rows[i]["pk"].ToString();
					}
				}

				// check related tafsili3s
				dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4Related where tafsili4pk = " + tafsili4PK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				if (dt.Rows.Count > 0)
				{
					// Clears the ticks and the yellow on all visible rows before the stored links
					// are applied.
					toolStripButton6.PerformClick();
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						// The break stops at the first row with a matching pk, so each link marks
						// at most one row. A link whose tafsili3PK is not in the grid marks
						// nothing.
						for (int j = 0; j < grid1.Rows.Count; j++)
						{
							if (Convert.ToInt64(grid1["pk", j].Value) == Convert.ToInt64(dt.Rows[i]["tafsili3PK"]))
							{
								grid1["tik", j].Value = true;
								grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
								break;
							}
						}
					}
				}
				grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 3 (" + grid1.Rows.Count.ToString() + ")";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void Moeen_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so Escape closes the form whichever control has focus.
			if (e.KeyCode == Keys.Escape) this.Close();
		}

		private void TextBox1_Enter_1(object sender, EventArgs e)
		{
			TextBox1.BackColor = System.Drawing.Color.Yellow;
		}

		private void TextBox1_Leave_1(object sender, EventArgs e)
		{
			TextBox1.BackColor = Color.White;
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			// Rows hidden by the search filter keep their state, so this ticks only the current
			// matches. The same holds for the untick button below.
			if (grid1.Columns["tik"].Visible)
			{
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					if (grid1.Rows[i].Visible)
					{
						grid1["tik", i].Value = true;
						grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
					}
				}
			}
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			if (grid1.Columns["tik"].Visible)
			{
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					if (grid1.Rows[i].Visible)
					{
						grid1["tik", i].Value = false;
						grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
					}
				}
			}
		}

		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			// An empty search shows every row again and puts the total back in the header.
			if (TextBox1.Text == string.Empty)
			{
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					grid1.Rows[i].Visible = true;
				}
				grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 3 (" + grid1.Rows.Count.ToString() + ")";
				return;
			}
			// When the last character typed is ی, every ی in the text becomes ي. Setting Text
			// raises TextChanged again, which filters with the new text, and the caret is then
			// moved back to the end.
			if (TextBox1.Text.Substring(TextBox1.Text.Length - 1, 1) == "ی")
			{
				TextBox1.Text = TextBox1.Text.Replace("ی", "ي");
				TextBox1.Select(TextBox1.Text.Length, 1);
			}
			int cnt = 0;
			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				// This is a plain substring test on the code and the name. For example, "12"
				// matches codes 12, 112 and 1200 and any name that contains "12".
				if (grid1["code", i].Value.ToString().Contains(TextBox1.Text.Trim()) || grid1["name", i].Value.ToString().Contains(TextBox1.Text.Trim()))
				{
					cnt++;
					grid1.Rows[i].Visible = true;
				}
				else
				{
					grid1.Rows[i].Visible = false;
				}
			}
			grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 3 (" + cnt.ToString() + ")";
		}

		private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				try
				{
					if (grid1.Rows.Count > 0)
					{
						if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
						{
							grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
							grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
						}
						else
						{
							grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
							grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
						}
						try
						{
							// After a toggle the cursor moves down to the next visible row. On the
							// last visible row it stays put and moves to column 2, so repeated
							// presses of Space keep toggling that same row.
							int nextRow = grid1.Rows.GetNextRow(grid1.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
							if (nextRow == -1)
								grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
							else
								grid1.CurrentCell = grid1[1, nextRow];
						}
						catch { }
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Repaints the row after a cell is validated, such as after a tick by mouse, using the
		/// row's tik value.
		/// </summary>
		private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (Convert.ToBoolean(grid1["tik", e.RowIndex].Value))
			{
				grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
			}
			else
			{
				grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
			}
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				if (grid1.Rows.Count > 0)
				{
					try
					{
						// Moving the current cell ends any open checkbox edit, so the loop below
						// reads the committed tik values.
						grid1.CurrentCell = grid1["code", grid1.CurrentCell.RowIndex];
					}
					catch { }
				}
				// Rows hidden by the search are saved too, because the loop checks only tik and
				// not Visible.
				Public.DBManagement.MainAction.PublicIUD("delete from tafsili4Related where tafsili4PK = " + tafsili4PK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				for(int i = 0; i < grid1.Rows.Count; i++)
				{					
					if(Convert.ToBoolean(grid1["tik", i].Value))
					{
						// The one shared Tafsili4Related record is reset and refilled for each
						// ticked row, then inserted with the public connection string.
						Public.DBManagement.MainDB.Tafsili4Related.Reset();
						Public.DBManagement.MainDB.Tafsili4Related.Tafsili4Related_fpCode = Public.PublicVars.fpCode;
						Public.DBManagement.MainDB.Tafsili4Related.Tafsili4Related_tafsili3PK = Convert.ToInt64(grid1["pk", i].Value);
						Public.DBManagement.MainDB.Tafsili4Related.Tafsili4Related_tafsili4PK = tafsili4PK;
						Public.DBManagement.MainDB.Tafsili4Related.Insert(Public.PublicVars.publicConString);
					}
				}
				Public.Class1.SuccessMessage();
			}
		}

		private void TextBox1_KeyDown(object sender, KeyEventArgs e)
		{
			// Down or PageDown (Keys.Next) moves focus from the search box into the grid.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
			{
				grid1.Focus();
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
		/// Builds the layout from top to bottom: the toolbar with the search box, the tafsili4
		/// label panel, the grid that fills the rest, and the save panel. The hidden pk column
		/// holds each row's key.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle codeStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Tafsili4ToTafsili3));
			this.panelEx1 = new PanelEx();
			this.panelEx5 = new PanelEx();
			this.grid1 = new DataGridViewX();
			this.tik = new DataGridViewCheckBoxColumn();
			this.code = new DataGridViewTextBoxColumn();
			this.name = new DataGridViewTextBoxColumn();
			this.pk = new DataGridViewTextBoxColumn();
			this.panelEx4 = new PanelEx();
			this.buttonX1 = new ButtonX();
			this.panelEx3 = new PanelEx();
			this.label2 = new Label();
			this.label1 = new Label();
			this.panelEx2 = new PanelEx();
			this.toolStrip3 = new ToolStrip();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripLabel();
			this.TextBox1 = new ToolStripTextBox();
			this.panelEx1.SuspendLayout();
			this.panelEx5.SuspendLayout();
			((ISupportInitialize)this.grid1).BeginInit();
			this.panelEx4.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = (eDotNetBarStyle)9;
			this.panelEx1.Controls.Add(this.panelEx5);
			this.panelEx1.Controls.Add(this.panelEx4);
			this.panelEx1.Controls.Add(this.panelEx3);
			this.panelEx1.Controls.Add(this.panelEx2);
			this.panelEx1.DisabledBackColor = Color.Empty;
			this.panelEx1.Dock = DockStyle.Fill;
			this.panelEx1.Location = new Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new Size(1018, 712);
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			this.panelEx1.Text = "panelEx1";
			// 
			// panelEx5
			// 
			this.panelEx5.CanvasColor = SystemColors.Control;
			this.panelEx5.ColorSchemeStyle = (eDotNetBarStyle)9;
			this.panelEx5.Controls.Add(this.grid1);
			this.panelEx5.DisabledBackColor = Color.Empty;
			this.panelEx5.Dock = DockStyle.Fill;
			this.panelEx5.Location = new Point(0, 86);
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Size = new Size(1018, 580);
			this.panelEx5.Style.Alignment = StringAlignment.Center;
			this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panelEx5.Style.Border = eBorderType.SingleLine;
			this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx5.Style.GradientAngle = 90;
			this.panelEx5.TabIndex = 12;
			this.panelEx5.Text = "panelEx5";
			// 
			// grid1
			// 
			this.grid1.AllowUserToAddRows = false;
			this.grid1.AllowUserToDeleteRows = false;
			alternatingStyle.BackColor = Color.WhiteSmoke;
			this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.grid1.BackgroundColor = Color.Gainsboro;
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
			this.pk});
			defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultStyle.BackColor = SystemColors.Window;
			defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
			defaultStyle.ForeColor = SystemColors.ControlText;
			defaultStyle.SelectionBackColor = SystemColors.Highlight;
			defaultStyle.SelectionForeColor = SystemColors.ControlText;
			defaultStyle.WrapMode = DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = defaultStyle;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.grid1.Location = new Point(0, 0);
			this.grid1.Name = "grid1";
			this.grid1.RightToLeft = RightToLeft.Yes;
			this.grid1.RowHeadersVisible = false;
			this.grid1.RowHeadersWidth = 5;
			this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grid1.Size = new Size(1018, 580);
			this.grid1.TabIndex = 87;
			this.grid1.CellValidated += new DataGridViewCellEventHandler(this.grid1_CellValidated);
			this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
			// 
			// tik
			// 
			this.tik.FillWeight = 5F;
			this.tik.HeaderText = "";
			this.tik.Name = "tik";
			this.tik.Resizable = DataGridViewTriState.True;
			this.tik.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// code
			// 
			codeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			codeStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			codeStyle.Format = "N0";
			codeStyle.NullValue = null;
			this.code.DefaultCellStyle = codeStyle;
			this.code.FillWeight = 10F;
			this.code.HeaderText = "کد";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			// 
			// name
			// 
			nameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.name.DefaultCellStyle = nameStyle;
			this.name.FillWeight = 85F;
			this.name.HeaderText = "نام حساب تفصیلی 3";
			this.name.Name = "name";
			this.name.ReadOnly = true;
			// 
			// pk
			// 
			this.pk.HeaderText = "pk";
			this.pk.Name = "pk";
			this.pk.Visible = false;
			// 
			// panelEx4
			// 
			this.panelEx4.CanvasColor = SystemColors.Control;
			this.panelEx4.ColorSchemeStyle = (eDotNetBarStyle)9;
			this.panelEx4.Controls.Add(this.buttonX1);
			this.panelEx4.DisabledBackColor = Color.Empty;
			this.panelEx4.Dock = DockStyle.Bottom;
			this.panelEx4.Location = new Point(0, 666);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new Size(1018, 46);
			this.panelEx4.Style.Alignment = StringAlignment.Center;
			this.panelEx4.Style.BackColor1.Color = Color.White;
			this.panelEx4.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.panelEx4.Style.Border = eBorderType.SingleLine;
			this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx4.Style.GradientAngle = 90;
			this.panelEx4.TabIndex = 8;
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.buttonX1.ColorTable = (eButtonColor)3;
			this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.buttonX1.Image = ((Image)(resources.GetObject("buttonX1.Image")));
			this.buttonX1.ImageFixedSize = new Size(20, 20);
			this.buttonX1.ImagePosition = eImagePosition.Right;
			this.buttonX1.ImageTextSpacing = 10;
			this.buttonX1.Location = new Point(12, 4);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new Size(174, 37);
			this.buttonX1.Style = (eDotNetBarStyle)3;
			this.buttonX1.TabIndex = 30;
			this.buttonX1.Text = "(F2) ثبت";
			this.buttonX1.Tooltip = "F2";
			this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
			// 
			// panelEx3
			// 
			this.panelEx3.CanvasColor = SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = (eDotNetBarStyle)9;
			this.panelEx3.Controls.Add(this.label2);
			this.panelEx3.Controls.Add(this.label1);
			this.panelEx3.DisabledBackColor = Color.Empty;
			this.panelEx3.Dock = DockStyle.Top;
			this.panelEx3.Location = new Point(0, 40);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new Size(1018, 46);
			this.panelEx3.Style.Alignment = StringAlignment.Center;
			this.panelEx3.Style.BackColor1.Color = Color.White;
			this.panelEx3.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.panelEx3.Style.Border = eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.label2.BorderStyle = BorderStyle.FixedSingle;
			this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.label2.Location = new Point(12, 7);
			this.label2.Name = "label2";
			this.label2.RightToLeft = RightToLeft.Yes;
			this.label2.Size = new Size(879, 29);
			this.label2.TabIndex = 27;
			// 
			// label1
			// 
			this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.label1.Location = new Point(897, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(118, 29);
			this.label1.TabIndex = 26;
			this.label1.Text = "حساب تفصیلی 4";
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = (eDotNetBarStyle)9;
			this.panelEx2.Controls.Add(this.toolStrip3);
			this.panelEx2.DisabledBackColor = Color.Empty;
			this.panelEx2.Dock = DockStyle.Top;
			this.panelEx2.Location = new Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new Size(1018, 40);
			this.panelEx2.Style.Alignment = StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.Border = eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 0;
			this.panelEx2.Text = "panelEx2";
			// 
			// toolStrip3
			// 
			this.toolStrip3.BackgroundImage = ((Image)(resources.GetObject("toolStrip3.BackgroundImage")));
			this.toolStrip3.BackgroundImageLayout = ImageLayout.Stretch;
			this.toolStrip3.Dock = DockStyle.Fill;
			this.toolStrip3.Items.AddRange(new ToolStripItem[] {
			this.toolStripButton5,
			this.toolStripSeparator1,
			this.toolStripButton6,
			this.toolStripButton7,
			this.TextBox1});
			this.toolStrip3.Location = new Point(0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RightToLeft = RightToLeft.Yes;
			this.toolStrip3.Size = new Size(1018, 40);
			this.toolStrip3.TabIndex = 1;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageTransparentColor = Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new Size(23, 37);
			this.toolStripButton5.Text = "toolStripButton2";
			this.toolStripButton5.ToolTipText = "همه گزینه ها را تیک بزن";
			this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 40);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageTransparentColor = Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new Size(23, 37);
			this.toolStripButton6.Text = "toolStripButton4";
			this.toolStripButton6.ToolTipText = "تیک همه گزینه ها را بردار";
			this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripButton7.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton7.ForeColor = Color.Black;
			this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new Size(57, 37);
			this.toolStripButton7.Text = "جستجو";
			// 
			// TextBox1
			// 
			this.TextBox1.BackColor = Color.White;
			this.TextBox1.BorderStyle = BorderStyle.FixedSingle;
			this.TextBox1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(150, 40);
			this.TextBox1.ToolTipText = "عبارت مورد جستجو را در اینجا وارد کنید";
			this.TextBox1.Enter += new EventHandler(this.TextBox1_Enter_1);
			this.TextBox1.Leave += new EventHandler(this.TextBox1_Leave_1);
			this.TextBox1.KeyDown += new KeyEventHandler(this.TextBox1_KeyDown);
			this.TextBox1.TextChanged += new EventHandler(this.TextBox1_TextChanged);
			// 
			// Tafsili4ToTafsili3
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(1018, 712);
			this.Controls.Add(this.panelEx1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "Tafsili4ToTafsili3";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "اختصاص یک حساب تفصیلی 4 به چند حساب تفصیلی 3";
			this.Load += new EventHandler(this.Moeen_Load);
			this.KeyDown += new KeyEventHandler(this.Moeen_KeyDown);
			this.panelEx1.ResumeLayout(false);
			this.panelEx5.ResumeLayout(false);
			((ISupportInitialize)this.grid1).EndInit();
			this.panelEx4.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panelEx2.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
