/*
 * Records and edits a price for each currency at a given date and time, limited to the rows of
 * PublicVars.fpCode. Rad1_Refresh fills the currency drop-down, and Grid1_Refresh lists the saved
 * prices. Picking a grid row runs Grid1_Select, which loads that row into the inputs and switches
 * to edit mode. buttonX1_Click validates the inputs, then inserts or updates according to the
 * status field, writes a user-history row and reloads the grid. The status, old* and editPk fields
 * carry state from the row selection to the save.
 */
using System;
using System.Windows.Forms;

namespace Public;

public class DefineArzPrice : Form
{
	/// <summary>
	/// The new button sets this to "new" and Grid1_Select sets it to "edit"; each save clears it.
	/// Any other value makes a save do nothing after validation.
	/// </summary>
	private string status = string.Empty;

	/// <summary>
	/// The old* fields hold the selected row's grid values, captured by Grid1_Select. They are used
	/// only to describe the previous values in the edit history text.
	/// </summary>
	private string oldDate = string.Empty;

	private string oldPrice = string.Empty;

	private string oldArz = string.Empty;

	/// <summary>
	/// The hidden pk cell of the row chosen in Grid1_Select; the update statement is limited to
	/// this pk.
	/// </summary>
	private string editPk = string.Empty;

	private Telerik.WinControls.UI.RadDropDownList radDropDownList1;

	private System.Windows.Forms.Label label49;

	private System.Windows.Forms.Label label1;

	private WindowsFormsControlLibrary1.Calendar calendar2;

	private WindowsFormsControlLibrary1.Time2 time21;

	private System.Windows.Forms.Label label2;

	private DevComponents.DotNetBar.ButtonX buttonX1;

	private System.Windows.Forms.ToolStrip toolStrip1;

	private System.Windows.Forms.ToolStripButton toolStripButton1;

	private System.Windows.Forms.ToolStripSeparator toolStripButton4;

	private System.Windows.Forms.ToolStripButton toolStripButton3;

	private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

	private NumericTextBox.NTextBox nTextBox1;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.DataGridViewTextBoxColumn description;

	private System.Windows.Forms.DataGridViewTextBoxColumn date;

	private System.Windows.Forms.DataGridViewTextBoxColumn price;

	private System.Windows.Forms.DataGridViewTextBoxColumn pk;

	private System.ComponentModel.IContainer components = null;

	public DefineArzPrice()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Adds one item per arz row of this fpCode, ordered by name. Each item's Tag holds the row's
	/// pk, which Grid1_Select matches and the save converts to arzPK. Items are appended to
	/// whatever the list already holds.
	/// </summary>
	private void Rad1_Refresh()
	{
		System.Data.DataTable dataTable = new System.Data.DataTable();
		dataTable = DBManagement.MainAction.PublicSelect("select * from arz where fpCode = " + PublicVars.fpCode + " order by name  ");
		if (dataTable.Rows.Count <= 0)
		{
			return;
		}
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			Telerik.WinControls.UI.RadListDataItem radListDataItem = new Telerik.WinControls.UI.RadListDataItem();
			radListDataItem.Tag = dataTable.Rows[i]["pk"];
			radListDataItem.Text = dataTable.Rows[i]["name"].ToString();
			System.Drawing.Font font = new System.Drawing.Font("tahoma", 12f, System.Drawing.FontStyle.Regular);
			radListDataItem.Font = font;
			radDropDownList1.Items.Add(radListDataItem);
		}
	}

	private void Grid1_Refresh()
	{
		grid1.Rows.Clear();
		System.Data.DataTable dataTable = new System.Data.DataTable();
		// arzPrice.pk is aliased as arzPricePK because the join also brings arz.pk. The left join
		// keeps prices whose arz row is missing; their name comes through empty.
		dataTable = DBManagement.MainAction.PublicSelect("select arzPrice.pk as arzPricePK, * from arzPrice left join arz on arz.pk = arzprice.arzPK where arzPrice.fpCode = " + PublicVars.fpCode + " order by name  ");
		if (dataTable.Rows.Count <= 0)
		{
			return;
		}
		// All rows are added at once, then filled by index, so the grid rows line up with the
		// table rows.
		grid1.Rows.Add(dataTable.Rows.Count);
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			grid1["description", i].Value = dataTable.Rows[i]["name"].ToString();
			grid1["description", i].Tag = dataTable.Rows[i]["arzPK"].ToString();
			grid1["date", i].Value = dataTable.Rows[i]["date"].ToString();
			// The raw price is kept in Tag, while Value shows the Class1.money text. Grid1_Select
			// copies Tag into the amount box and Value into oldPrice.
			grid1["price", i].Tag = dataTable.Rows[i]["price"].ToString();
			grid1["price", i].Value = Class1.money(dataTable.Rows[i]["price"].ToString());
			grid1["pk", i].Value = dataTable.Rows[i]["arzPricePK"].ToString();
		}
	}

	/// <summary>
	/// Loads the current grid row into the inputs and switches the form to edit mode. It does
	/// nothing when no cell is current.
	/// </summary>
	private void Grid1_Select()
	{
		if (grid1.CurrentCell == null)
		{
			return;
		}
		status = "edit";
		// Resetting to -1 first means a row whose arzPK matches no item leaves nothing selected,
		// rather than keeping the earlier choice.
		radDropDownList1.SelectedIndex = -1;
		int num;
		for (num = 0; num < radDropDownList1.Items.Count; num++)
		{
			// Compares as strings: the item Tag is the pk object from Rad1_Refresh, and the grid
			// Tag is the arzPK text.
			if (radDropDownList1.Items[num].Tag.ToString() == grid1["description", grid1.CurrentCell.RowIndex].Tag.ToString())
			{
				radDropDownList1.SelectedIndex = num;
				break;
			}
		}
		// SelectedItem is null if no list item's Tag matched the row's arzPK, and the old currency
		// name is then left empty.
		oldArz = radDropDownList1.SelectedItem?.Text ?? string.Empty;
		editPk = grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString();
		oldPrice = grid1["price", grid1.CurrentCell.RowIndex].Value.ToString();
		oldDate = grid1["date", grid1.CurrentCell.RowIndex].Value.ToString();
		// A saved date is GetDate, a space, then GetTime. The first 10 characters therefore go to
		// the calendar, and the 5 characters from index 11 go to the time control.
		calendar2.SetDate(grid1["date", grid1.CurrentCell.RowIndex].Value.ToString().Substring(0, 10));
		time21.SetTime(grid1["date", grid1.CurrentCell.RowIndex].Value.ToString().Substring(11, 5));
		nTextBox1.Text = grid1["price", grid1.CurrentCell.RowIndex].Tag.ToString();
		radDropDownList1.Focus();
	}

	/// <summary>
	/// After the grid template and the access check, both lists load. The new button is then
	/// clicked so the form opens in "new" status with empty inputs.
	/// </summary>
	private void DefineArzPrice_Load(object sender, EventArgs e)
	{
		Class1 class2 = new Class1();
		class2.GridTemplate(grid1, "public");
		if (!Class1.HasAccess("definearzprice"))
		{
			MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			Close();
		}
		Rad1_Refresh();
		Grid1_Refresh();
		toolStripButton1.PerformClick();
	}

	/// <summary>
	/// Puts the form in insert mode and clears the inputs; the grid selection is left as it is.
	/// </summary>
	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		status = "new";
		calendar2.ClearDate();
		time21.ClearTime();
		radDropDownList1.Focus();
		nTextBox1.Text = string.Empty;
	}

	/// <summary>
	/// Return moves focus through the drop-down, calendar, time, amount and save button in turn.
	/// </summary>
	private void radDropDownList1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			calendar2.Focus();
		}
	}

	private void calendar2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			time21.Focus();
		}
	}

	private void time21_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			nTextBox1.Focus();
		}
	}

	private void nTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			buttonX1.Focus();
		}
	}

	/// <summary>
	/// Asks for confirmation first, then checks that a currency is chosen, that both date and time
	/// are filled, and that the amount is neither empty nor "0". A failed check shows a message and
	/// keeps status unchanged. Any exception is shown as its message.
	/// </summary>
	private void buttonX1_Click(object sender, EventArgs e)
	{
		try
		{
			if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
			{
				return;
			}
			if (radDropDownList1.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا نوع ارز را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			if (calendar2.GetDate() == string.Empty || time21.GetTime() == string.Empty)
			{
				MessageBox.Show("لطفا تاریخ را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			// SimpleText gives the plain number for storage, while Text, the formatted form, goes
			// into the history descriptions.
			if (nTextBox1.SimpleText == string.Empty || nTextBox1.SimpleText == "0")
			{
				MessageBox.Show("لطفا نرخ ارز را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				if (status == "new")
				{
					// Reset clears the shared ArzPrice record so no values from an earlier insert
					// carry over.
					DBManagement.MainDB.ArzPrice.Reset();
					DBManagement.MainDB.ArzPrice.ArzPrice_arzPK = System.Convert.ToInt64(radDropDownList1.SelectedItem.Tag);
					// Saved as date, space, time, which is the layout Grid1_Select later splits by
					// position.
					DBManagement.MainDB.ArzPrice.ArzPrice_date = calendar2.GetDate() + " " + time21.GetTime();
					DBManagement.MainDB.ArzPrice.ArzPrice_fpCode = PublicVars.fpCode;
					DBManagement.MainDB.ArzPrice.ArzPrice_price = System.Convert.ToDouble(nTextBox1.SimpleText);
					DBManagement.MainDB.ArzPrice.Insert(PublicVars.publicConString);
					DBManagement.MainDB.UsersHistory.Reset();
					DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
					DBManagement.MainDB.UsersHistory.UsersHistory_description = "تعیین نرخ ارز جدید : " + radDropDownList1.SelectedItem.Text + " | " + calendar2.GetDate() + " " + time21.GetTime() + " | " + nTextBox1.Text;
					DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
					DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
					DBManagement.MainDB.UsersHistory.UsersHistory_userPK = System.Convert.ToInt64(PublicVars.userPK);
					DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
					DBManagement.MainDB.UsersHistory.UsersHistory_source = "defimearzpricenew";
					DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
					// The grid is reloaded so the new row appears, sorted by currency name.
					Grid1_Refresh();
					Class1.SuccessMessage();
				}
				if (status == "edit")
				{
					DBManagement.MainDB.UsersHistory.Reset();
					DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
					DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش نرخ ارز . قدیم : " + oldArz + "-" + oldDate + "-" + oldPrice + " | جدید : " + radDropDownList1.SelectedItem.Text + " - " + calendar2.GetDate() + " " + time21.GetTime() + " - " + nTextBox1.Text;
					DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
					DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
					DBManagement.MainDB.UsersHistory.UsersHistory_userPK = System.Convert.ToInt64(PublicVars.userPK);
					DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
					DBManagement.MainDB.UsersHistory.UsersHistory_source = "defimearzpriceedit";
					DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
					// The update runs only after the history row is inserted, so if the update
					// fails, the history still records an edit. The row's pk is the one taken when
					// Grid1_Select loaded the row into the form.
					DBManagement.MainAction.PublicIUD("update arzPrice set arzPK = " + radDropDownList1.SelectedItem.Tag?.ToString() + ",date = '" + calendar2.GetDate() + " " + time21.GetTime() + "',price = " + nTextBox1.SimpleText + " where pk = " + editPk + " and fpcode = " + PublicVars.fpCode);
					Grid1_Refresh();
					Class1.SuccessMessage();
				}
				// Clearing status means a second click, without a new selection or the new button,
				// passes validation but saves nothing.
				status = string.Empty;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	private void grid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		Grid1_Select();
	}

	private void grid1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// The arrow, page, Home and End keys reselect, so that the form follows keyboard row
		// changes. KeyUp fires after the current cell has moved.
		if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
		{
			Grid1_Select();
		}
	}

	/// <summary>
	/// With KeyPreview on, the form sees every key before its controls and passes the key code as
	/// an int to MainForm.CallHotWideKey.
	/// </summary>
	private void DefineArzPrice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		MainForm.MainForm.CallHotWideKey(System.Convert.ToInt32(e.KeyCode));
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
	/// Builds the controls. Tab indexes 0 to 4 follow the same order as the Return chain. The
	/// grid's KeyUp and MouseClick call the selection code, the pk column is hidden, and rows are
	/// read-only with full-row selection.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Public.DefineArzPrice));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
		this.label49 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
		this.time21 = new WindowsFormsControlLibrary1.Time2();
		this.label2 = new System.Windows.Forms.Label();
		this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
		this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
		this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nTextBox1 = new NumericTextBox.NTextBox();
		this.label3 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)this.radDropDownList1).BeginInit();
		this.toolStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
		base.SuspendLayout();
		this.radDropDownList1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.radDropDownList1.Location = new System.Drawing.Point(42, 114);
		this.radDropDownList1.Name = "radDropDownList1";
		this.radDropDownList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.radDropDownList1.Size = new System.Drawing.Size(220, 29);
		this.radDropDownList1.TabIndex = 0;
		this.radDropDownList1.KeyDown += new System.Windows.Forms.KeyEventHandler(radDropDownList1_KeyDown);
		this.label49.BackColor = System.Drawing.Color.Transparent;
		this.label49.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label49.Location = new System.Drawing.Point(268, 115);
		this.label49.Name = "label49";
		this.label49.Size = new System.Drawing.Size(55, 29);
		this.label49.TabIndex = 135;
		this.label49.Text = "نوع ارز";
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label1.Location = new System.Drawing.Point(268, 185);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(55, 24);
		this.label1.TabIndex = 138;
		this.label1.Text = "تاریخ";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.calendar2.BackColor = System.Drawing.Color.Transparent;
		this.calendar2.Location = new System.Drawing.Point(104, 165);
		this.calendar2.Name = "calendar2";
		this.calendar2.Size = new System.Drawing.Size(158, 47);
		this.calendar2.TabIndex = 1;
		this.calendar2.KeyDown += new System.Windows.Forms.KeyEventHandler(calendar2_KeyDown);
		this.time21.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.time21.BackColor = System.Drawing.Color.Transparent;
		this.time21.Location = new System.Drawing.Point(190, 218);
		this.time21.Name = "time21";
		this.time21.Size = new System.Drawing.Size(73, 35);
		this.time21.TabIndex = 2;
		this.time21.KeyDown += new System.Windows.Forms.KeyEventHandler(time21_KeyDown);
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label2.Location = new System.Drawing.Point(268, 224);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(55, 24);
		this.label2.TabIndex = 140;
		this.label2.Text = "ساعت";
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
		this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.buttonX1.ImageFixedSize = new System.Drawing.Size(30, 30);
		this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		this.buttonX1.ImageTextSpacing = 10;
		this.buttonX1.Location = new System.Drawing.Point(77, 367);
		this.buttonX1.Name = "buttonX1";
		this.buttonX1.Size = new System.Drawing.Size(167, 57);
		this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
		this.buttonX1.TabIndex = 4;
		this.buttonX1.Text = "(F2)  ثبت";
		this.buttonX1.Click += new System.EventHandler(buttonX1_Click);
		this.toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
		this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton3 });
		this.toolStrip1.Location = new System.Drawing.Point(0, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.toolStrip1.Size = new System.Drawing.Size(778, 63);
		this.toolStrip1.TabIndex = 143;
		this.toolStrip1.Text = "toolStrip1";
		this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
		this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton1.Name = "toolStripButton1";
		this.toolStripButton1.Size = new System.Drawing.Size(43, 60);
		this.toolStripButton1.Text = "جدید";
		this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton1.ToolTipText = "Insert";
		this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
		this.toolStripButton4.Name = "toolStripButton4";
		this.toolStripButton4.Size = new System.Drawing.Size(6, 63);
		this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
		this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton3.Name = "toolStripButton3";
		this.toolStripButton3.Size = new System.Drawing.Size(43, 60);
		this.toolStripButton3.Text = "حذف";
		this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton3.ToolTipText = "Ctrl + D";
		this.grid1.AllowUserToAddRows = false;
		this.grid1.AllowUserToDeleteRows = false;
		dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
		this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
		this.grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
		this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grid1.Columns.AddRange(this.description, this.date, this.price, this.pk);
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
		this.grid1.EnableHeadersVisualStyles = false;
		this.grid1.GridColor = System.Drawing.Color.FromArgb(169, 181, 229);
		this.grid1.Location = new System.Drawing.Point(360, 69);
		this.grid1.Name = "grid1";
		this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
		this.grid1.RowHeadersWidth = 4;
		this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.grid1.Size = new System.Drawing.Size(406, 403);
		this.grid1.TabIndex = 141;
		this.grid1.KeyUp += new System.Windows.Forms.KeyEventHandler(grid1_KeyUp);
		this.grid1.MouseClick += new System.Windows.Forms.MouseEventHandler(grid1_MouseClick);
		dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.description.DefaultCellStyle = dataGridViewCellStyle5;
		this.description.HeaderText = "ارز";
		this.description.Name = "description";
		this.description.ReadOnly = true;
		this.description.Width = 130;
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.date.DefaultCellStyle = dataGridViewCellStyle6;
		this.date.HeaderText = "تاریخ";
		this.date.Name = "date";
		this.date.ReadOnly = true;
		this.date.Width = 130;
		dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle7.Format = "N0";
		dataGridViewCellStyle7.NullValue = null;
		this.price.DefaultCellStyle = dataGridViewCellStyle7;
		this.price.HeaderText = "نرخ";
		this.price.Name = "price";
		this.price.ReadOnly = true;
		this.price.Width = 125;
		this.pk.HeaderText = "Column3";
		this.pk.Name = "pk";
		this.pk.Visible = false;
		this.nTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.nTextBox1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
		this.nTextBox1.Location = new System.Drawing.Point(42, 281);
		this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Money;
		this.nTextBox1.Name = "nTextBox1";
		this.nTextBox1.Size = new System.Drawing.Size(220, 36);
		this.nTextBox1.TabIndex = 3;
		this.nTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(nTextBox1_KeyDown);
		this.label3.BackColor = System.Drawing.Color.Transparent;
		this.label3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label3.Location = new System.Drawing.Point(268, 287);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(55, 24);
		this.label3.TabIndex = 145;
		this.label3.Text = "مبلغ";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(778, 481);
		base.Controls.Add(this.label3);
		base.Controls.Add(this.nTextBox1);
		base.Controls.Add(this.buttonX1);
		base.Controls.Add(this.toolStrip1);
		base.Controls.Add(this.grid1);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.time21);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.calendar2);
		base.Controls.Add(this.radDropDownList1);
		base.Controls.Add(this.label49);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "DefineArzPrice";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "تعیین نرخ ارز";
		base.Load += new System.EventHandler(DefineArzPrice_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(DefineArzPrice_KeyDown);
		((System.ComponentModel.ISupportInitialize)this.radDropDownList1).EndInit();
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
