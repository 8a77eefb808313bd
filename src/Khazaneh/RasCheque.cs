/*
 * Builds a list of cheques, each with a number, due date and amount, in a grid, and passes their
 * dates and amounts to Class1.GetRasCheque together with a reference date from calendar1. Each row
 * keeps the raw amount in the price cell's Tag and the formatted text in its Value. The distance
 * cell works the same way: whole days in Tag, and text ending in " روز" in Value. Rows come from
 * the entry fields through buttonX1, or from database keys placed in the static chequeListPK,
 * which RasCheque_Activated reads. editRowIndex decides whether a submit appends a row or
 * overwrites one, and CalcTotalPrice refreshes the total after every change.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MainForm;
using Public;
using Public.DBManagement;
using WindowsFormsControlLibrary1;

namespace Khazaneh
{
public class RasCheque : Form
{
	/// <summary>
	/// Date applied to calendar1 on the first activation, then emptied so later activations keep
	/// the user's choice.
	/// </summary>
	private string mDate = string.Empty;

	/// <summary>
	/// -1 means submits append; otherwise it holds the index of the row being edited, shifted on
	/// deletes so it keeps pointing at the same row.
	/// </summary>
	private int editRowIndex = -1;

	/// <summary>
	/// Static, so shared by every instance; each entry is read as an Int64 cheque key and the list
	/// is emptied once processed.
	/// </summary>
	public static System.Collections.ArrayList chequeListPK = new System.Collections.ArrayList();

	private Label label11;

	private Calendar calendar1;

	private ToolStripButton toolStripButton1;

	private ToolStripSeparator toolStripButton4;

	private ToolStrip toolStrip1;

	private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

	private TextBox textBox1;

	private Label label1;

	private Label label2;

	private Calendar calendar2;

	private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

	private Label label3;

	private NumericTextBox.NTextBox nTextBox5;

	private DevComponents.DotNetBar.ButtonX buttonX1;

	private DevComponents.DotNetBar.ButtonX buttonX2;

	private Label label4;

	private Label label5;

	private ContextMenuStrip contextMenuStrip1;

	private ToolStripMenuItem deleteBtn;

	private ToolStripMenuItem EditBtn;

	private ToolStripButton toolStripButton2;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton5;

	private ToolStripMenuItem سطرجدیدToolStripMenuItem;

	private DataGridViewTextBoxColumn checkNo;

	private DataGridViewTextBoxColumn sarresidDate;

	private DataGridViewTextBoxColumn price;

	private DataGridViewTextBoxColumn distance;

	private DevComponents.DotNetBar.ButtonX buttonX3;

	private System.ComponentModel.IContainer components = null;

	public RasCheque()
	{
		InitializeComponent();
	}

	public RasCheque(string mDate)
	{
		this.mDate = mDate;
		InitializeComponent();
	}

	/// <summary>
	/// Sums the raw Tag amounts, not the formatted Values; for example Tags "1000" and "2500" give
	/// 3500, which is formatted into label5.
	/// </summary>
	private void CalcTotalPrice()
	{
		double totalPrice = 0.0;
		for (int i = 0; i < grid1.Rows.Count; i++)
		{
			totalPrice += Convert.ToDouble(grid1["price", i].Tag);
		}
		label5.Text = Class1.money(totalPrice.ToString());
	}

	/// <summary>
	/// Returns date2 minus date1 in days after converting both through
	/// Class1.ConvertShamsiDateToMiladiDate, so it is negative when date2 is earlier, and 0 when
	/// either string is empty.
	/// </summary>
	private int dateDistance(string date1, string date2)
	{
		int result = 0;
		if (date1 != string.Empty && date2 != string.Empty)
		{
			result = (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(date2)) - Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(date1))).Days;
		}
		return result;
	}

	/// <summary>
	/// The title gets the period name and user appended; without the "rascheque" access right the
	/// user is warned and the form is closed.
	/// </summary>
	private void RasCheque_Load(object sender, EventArgs e)
	{
		new Class1().GridTemplate(grid1, "public");
		Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
		if (!Class1.HasAccess("rascheque"))
		{
			MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			Close();
		}
		// Defaults the reference date to today; Activated, which follows Load, may replace it with
		// mDate.
		calendar1.SetDate(Class1.GetCurrentDate());
	}

	private void ClearItems()
	{
		textBox1.Text = string.Empty;
		nTextBox5.Text = "0.0";
		calendar2.ClearDate();
	}

	private void buttonX1_Click(object sender, EventArgs e)
	{
		try
		{
			if (calendar2.GetDate() == string.Empty)
			{
				MessageBox.Show("لطفا سررسید چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				calendar2.Focus();
			}
			else if (nTextBox5.SimpleText == string.Empty)
			{
				MessageBox.Show("لطفا مبلغ چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				nTextBox5.Focus();
			}
			else if (Convert.ToDouble(nTextBox5.SimpleText) == 0.0)
			{
				MessageBox.Show("لطفا مبلغ چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				nTextBox5.Focus();
			}
			else if (editRowIndex >= 0)
			{
				// Overwrites the row chosen through the edit menu, then resets editRowIndex so the
				// next submit appends.
				grid1["checkNo", editRowIndex].Value = textBox1.Text.Trim();
				grid1["sarresidDate", editRowIndex].Value = calendar2.GetDate();
				grid1["price", editRowIndex].Tag = nTextBox5.SimpleText;
				grid1["price", editRowIndex].Value = Class1.money(nTextBox5.SimpleText);
				// Distance is measured from the reference date at submit time; it changes only
				// when buttonX3 recalculates.
				grid1["distance", editRowIndex].Tag = dateDistance(calendar1.GetDate(), calendar2.GetDate());
				grid1["distance", editRowIndex].Value = dateDistance(calendar1.GetDate(), calendar2.GetDate()) + " روز";
				editRowIndex = -1;
				ClearItems();
				textBox1.Focus();
				CalcTotalPrice();
			}
			else
			{
				// Appends a row and moves the current cell to it.
				grid1.Rows.Add();
				grid1["checkNo", grid1.Rows.Count - 1].Value = textBox1.Text.Trim();
				grid1["sarresidDate", grid1.Rows.Count - 1].Value = calendar2.GetDate();
				grid1["price", grid1.Rows.Count - 1].Tag = nTextBox5.SimpleText;
				grid1["price", grid1.Rows.Count - 1].Value = Class1.money(nTextBox5.SimpleText);
				grid1.CurrentCell = grid1["checkNo", grid1.Rows.Count - 1];
				grid1["distance", grid1.Rows.Count - 1].Tag = dateDistance(calendar1.GetDate(), calendar2.GetDate());
				grid1["distance", grid1.Rows.Count - 1].Value = dateDistance(calendar1.GetDate(), calendar2.GetDate()) + " روز";
				ClearItems();
				textBox1.Focus();
				CalcTotalPrice();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Copies each row's due date and raw amount into a two-column table, which becomes a double
	/// column for the amount, then shows the returned date and its distance in days from the
	/// reference date.
	/// </summary>
	private void buttonX2_Click(object sender, EventArgs e)
	{
		try
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("date", typeof(string));
			dataTable.Columns.Add("price", typeof(double));
			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["date"] = grid1["sarresidDate", i].Value;
				dataRow["price"] = grid1["price", i].Tag;
				dataTable.Rows.Add(dataRow);
			}
			string rasCheque = Class1.GetRasCheque(dataTable, calendar1.GetDate());
			MessageBox.Show("راس چکها عبارت است از " + Environment.NewLine + rasCheque + " معادل " + dateDistance(calendar1.GetDate(), rasCheque) + " روز", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Enter moves focus from the number to the due date, then to the amount, then to the submit
	/// button.
	/// </summary>
	private void textBox1_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			calendar2.Focus();
		}
	}

	private void calendar2_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			nTextBox5.Focus();
		}
	}

	private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			buttonX1.Focus();
		}
	}

	/// <summary>
	/// Highlights the focused input in yellow; the Leave handlers restore white.
	/// </summary>
	private void textBox1_Enter(object sender, EventArgs e)
	{
		textBox1.BackColor = Color.Yellow;
	}

	private void nTextBox5_Enter(object sender, EventArgs e)
	{
		nTextBox5.BackColor = Color.Yellow;
	}

	private void nTextBox5_Leave(object sender, EventArgs e)
	{
		nTextBox5.BackColor = Color.White;
	}

	private void textBox1_Leave(object sender, EventArgs e)
	{
		textBox1.BackColor = Color.White;
	}

	/// <summary>
	/// Opens ChequeSelect modally with the arguments as they stand; any keys left in chequeListPK
	/// are picked up by RasCheque_Activated when this form is activated again.
	/// </summary>
	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		System.Collections.ArrayList chequeNumbers = new System.Collections.ArrayList();
		System.Collections.ArrayList adddate = new System.Collections.ArrayList
		{
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10"
		};
		new ChequeSelect(chequeNumbers, adddate, "rasgiri", "1300/01/01", "1450/01/01", 1).ShowDialog();
	}

	/// <summary>
	/// Runs on every activation but does work only when keys are waiting; a key with no matching
	/// cheque for the current fpCode is skipped.
	/// </summary>
	private void RasCheque_Activated(object sender, EventArgs e)
	{
		if (chequeListPK.Count > 0)
		{
			for (int i = 0; i < chequeListPK.Count; i++)
			{
				DataTable dataTable = new DataTable();
				dataTable = MainAction.PublicSelect("select number,price,sarresidDate from cheque where fpCode = " + PublicVars.fpCode + " and pk = " + Convert.ToInt64(chequeListPK[i]));
				if (dataTable.Rows.Count > 0)
				{
					grid1.Rows.Add();
					grid1["checkNo", grid1.Rows.Count - 1].Value = dataTable.Rows[0]["number"];
					grid1["sarresidDate", grid1.Rows.Count - 1].Value = dataTable.Rows[0]["sarresidDate"];
					grid1["price", grid1.Rows.Count - 1].Tag = dataTable.Rows[0]["price"];
					grid1["price", grid1.Rows.Count - 1].Value = Class1.money(dataTable.Rows[0]["price"].ToString());
					grid1["distance", grid1.Rows.Count - 1].Tag = dateDistance(calendar1.GetDate(), dataTable.Rows[0]["sarresidDate"].ToString());
					grid1["distance", grid1.Rows.Count - 1].Value = dateDistance(calendar1.GetDate(), dataTable.Rows[0]["sarresidDate"].ToString()) + " روز";
				}
				dataTable.Dispose();
			}
			// Emptying the list keeps the same cheques from being added again on the next
			// activation.
			chequeListPK.Clear();
			CalcTotalPrice();
		}
		if (mDate != string.Empty)
		{
			calendar1.SetDate(mDate);
			mDate = string.Empty;
		}
	}

	/// <summary>
	/// KeyPreview is on, so every key reaches this handler and is forwarded as an integer key code.
	/// </summary>
	private void RasCheque_KeyDown(object sender, KeyEventArgs e)
	{
		MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
	}

	private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
	{
	}

	/// <summary>
	/// Removes the current row and adjusts editRowIndex: deleting the edited row cancels editing,
	/// and deleting row 1 while editing row 3 moves the index to 2.
	/// </summary>
	private void حذفسطرToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (grid1.Rows.Count > 0)
		{
			int removedIndex = grid1.CurrentCell.RowIndex;
			grid1.Rows.RemoveAt(removedIndex);
			if (removedIndex == editRowIndex)
			{
				editRowIndex = -1;
			}
			else if (removedIndex < editRowIndex)
			{
				editRowIndex--;
			}
			CalcTotalPrice();
		}
	}

	/// <summary>
	/// Loads the current row into the inputs; the amount box receives the formatted Value, not the
	/// raw Tag.
	/// </summary>
	private void اصلاحToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (grid1.Rows.Count > 0)
		{
			textBox1.Text = grid1["checkNo", grid1.CurrentCell.RowIndex].Value.ToString();
			calendar2.SetDate(grid1["sarresidDate", grid1.CurrentCell.RowIndex].Value.ToString());
			nTextBox5.Text = grid1["price", grid1.CurrentCell.RowIndex].Value.ToString();
			editRowIndex = grid1.CurrentCell.RowIndex;
			CalcTotalPrice();
			textBox1.Focus();
		}
	}

	/// <summary>
	/// Cancels any pending edit, so the next submit appends a new row.
	/// </summary>
	private void toolStripButton2_Click(object sender, EventArgs e)
	{
		ClearItems();
		editRowIndex = -1;
		textBox1.Focus();
	}

	/// <summary>
	/// Toolbar edit and delete buttons reuse the context-menu handlers through PerformClick.
	/// </summary>
	private void toolStripButton3_Click(object sender, EventArgs e)
	{
		EditBtn.PerformClick();
	}

	private void toolStripButton5_Click(object sender, EventArgs e)
	{
		deleteBtn.PerformClick();
	}

	private void سطرجدیدToolStripMenuItem_Click(object sender, EventArgs e)
	{
		ClearItems();
		editRowIndex = -1;
		textBox1.Focus();
	}

	/// <summary>
	/// Recomputes every row's distance against the current reference date, for example after
	/// calendar1 has changed.
	/// </summary>
	private void buttonX3_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < grid1.Rows.Count; i++)
		{
			grid1["distance", i].Tag = dateDistance(calendar1.GetDate(), grid1["sarresidDate", i].Value.ToString());
			grid1["distance", i].Value = dateDistance(calendar1.GetDate(), grid1["sarresidDate", i].Value.ToString()) + " روز";
		}
	}

	/// <summary>
	/// Keeps the total correct for any removal, including removals not made through the delete
	/// menu.
	/// </summary>
	private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
	{
		CalcTotalPrice();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Khazaneh.RasCheque));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
		this.label11 = new System.Windows.Forms.Label();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
		this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.deleteBtn = new System.Windows.Forms.ToolStripMenuItem();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
		this.label5 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
		this.nTextBox5 = new NumericTextBox.NTextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
		this.EditBtn = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
		this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
		this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
		this.سطرجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.checkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.sarresidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
		this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
		this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
		this.toolStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
		this.contextMenuStrip1.SuspendLayout();
		((System.Windows.Forms.Control)this.groupPanel1).SuspendLayout();
		base.SuspendLayout();
		this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label11.AutoSize = true;
		this.label11.BackColor = System.Drawing.Color.Transparent;
		this.label11.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label11.Location = new System.Drawing.Point(586, 87);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(97, 34);
		this.label11.TabIndex = 40;
		this.label11.Text = "تاریخ مرجع";
		this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
		this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton1.Name = "toolStripButton1";
		this.toolStripButton1.Size = new System.Drawing.Size(133, 60);
		this.toolStripButton1.Text = "انتخاب از لیست چک ها";
		this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton1.ToolTipText = "انتخاب از لیست چک ها";
		this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
		this.toolStripButton4.Name = "toolStripButton4";
		this.toolStripButton4.Size = new System.Drawing.Size(6, 63);
		this.toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
		this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton2, this.toolStripButton3, this.toolStripButton5 });
		this.toolStrip1.Location = new System.Drawing.Point(0, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.toolStrip1.Size = new System.Drawing.Size(980, 63);
		this.toolStrip1.TabIndex = 38;
		this.toolStrip1.Text = "toolStrip1";
		this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(toolStrip1_ItemClicked);
		this.grid1.AllowUserToAddRows = false;
		dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
		this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
		this.grid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
		this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[4] { this.checkNo, this.sarresidDate, this.price, this.distance });
		this.grid1.ContextMenuStrip = this.contextMenuStrip1;
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
		this.grid1.EnableHeadersVisualStyles = false;
		this.grid1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
		this.grid1.Location = new System.Drawing.Point(12, 69);
		this.grid1.Name = "grid1";
		this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
		this.grid1.RowHeadersVisible = false;
		this.grid1.RowHeadersWidth = 4;
		this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.grid1.Size = new System.Drawing.Size(926, 234);
		this.grid1.TabIndex = 41;
		this.grid1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(grid1_RowsRemoved);
		this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { this.سطرجدیدToolStripMenuItem, this.EditBtn, this.deleteBtn });
		this.contextMenuStrip1.Name = "contextMenuStrip1";
		this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.contextMenuStrip1.Size = new System.Drawing.Size(137, 88);
		this.deleteBtn.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.deleteBtn.Image = (System.Drawing.Image)componentResourceManager.GetObject("deleteBtn.Image");
		this.deleteBtn.Name = "deleteBtn";
		this.deleteBtn.Size = new System.Drawing.Size(136, 28);
		this.deleteBtn.Text = "حذف سطر";
		this.deleteBtn.Click += new System.EventHandler(حذفسطرToolStripMenuItem_Click);
		this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.textBox1.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.textBox1.Location = new System.Drawing.Point(663, 28);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(181, 32);
		this.textBox1.TabIndex = 1;
		this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.textBox1.Enter += new System.EventHandler(textBox1_Enter);
		this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
		this.textBox1.Leave += new System.EventHandler(textBox1_Leave);
		this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label1.Location = new System.Drawing.Point(850, 26);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(97, 34);
		this.label1.TabIndex = 43;
		this.label1.Text = "شماره چک";
		this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label2.AutoSize = true;
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label2.Location = new System.Drawing.Point(533, 26);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(124, 34);
		this.label2.TabIndex = 44;
		this.label2.Text = "تاریخ سررسید";
		this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).CanvasColor = System.Drawing.SystemColors.Control;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.label5);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.label4);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.buttonX1);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.nTextBox5);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.label3);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.grid1);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.calendar2);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.label2);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.textBox1);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add(this.label1);
		this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
		((System.Windows.Forms.Control)this.groupPanel1).Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		((System.Windows.Forms.Control)this.groupPanel1).Location = new System.Drawing.Point(12, 130);
		((System.Windows.Forms.Control)this.groupPanel1).Name = "groupPanel1";
		((System.Windows.Forms.Control)this.groupPanel1).Size = new System.Drawing.Size(956, 385);
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColor = System.Drawing.Color.White;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColorGradientAngle = 90;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderBottomWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderLeftWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderRightWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderTopWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.CornerDiameter = 4;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		((System.Windows.Forms.Control)this.groupPanel1).TabIndex = 46;
		((System.Windows.Forms.Control)this.groupPanel1).Text = "ورود مشخصات چک ها";
		this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.label5.BackColor = System.Drawing.Color.Transparent;
		this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label5.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label5.Location = new System.Drawing.Point(21, 309);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(315, 34);
		this.label5.TabIndex = 49;
		this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.label4.BackColor = System.Drawing.Color.Transparent;
		this.label4.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label4.Location = new System.Drawing.Point(342, 309);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(160, 34);
		this.label4.TabIndex = 48;
		this.label4.Text = "جمع مبلغ چک ها";
		this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.buttonX1.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonX1.Image");
		this.buttonX1.ImageFixedSize = new System.Drawing.Size(20, 20);
		this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
		this.buttonX1.ImageTextSpacing = 10;
		this.buttonX1.Location = new System.Drawing.Point(12, 27);
		this.buttonX1.Name = "buttonX1";
		this.buttonX1.Size = new System.Drawing.Size(120, 35);
		this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
		this.buttonX1.TabIndex = 4;
		this.buttonX1.TabStop = false;
		this.buttonX1.Text = "ثبت";
		this.buttonX1.Tooltip = "F2";
		this.buttonX1.Click += new System.EventHandler(buttonX1_Click);
		this.nTextBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.nTextBox5.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.nTextBox5.ForeColor = System.Drawing.Color.Navy;
		this.nTextBox5.Location = new System.Drawing.Point(142, 27);
		this.nTextBox5.Mode = NumericTextBox.NTextBox.TextBoxMode.Integer;
		this.nTextBox5.Name = "nTextBox5";
		this.nTextBox5.Size = new System.Drawing.Size(159, 36);
		this.nTextBox5.TabIndex = 3;
		this.nTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.nTextBox5.Enter += new System.EventHandler(nTextBox5_Enter);
		this.nTextBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(nTextBox5_KeyDown);
		this.nTextBox5.Leave += new System.EventHandler(nTextBox5_Leave);
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.BackColor = System.Drawing.Color.Transparent;
		this.label3.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.label3.Location = new System.Drawing.Point(307, 28);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(46, 34);
		this.label3.TabIndex = 46;
		this.label3.Text = "مبلغ";
		this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.buttonX2.ImageFixedSize = new System.Drawing.Size(32, 32);
		this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
		this.buttonX2.ImageTextSpacing = 10;
		this.buttonX2.Location = new System.Drawing.Point(388, 543);
		this.buttonX2.Name = "buttonX2";
		this.buttonX2.Size = new System.Drawing.Size(223, 46);
		this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
		this.buttonX2.TabIndex = 5;
		this.buttonX2.TabStop = false;
		this.buttonX2.Text = "محاسبه راس چکها";
		this.buttonX2.Tooltip = "F2";
		this.buttonX2.Click += new System.EventHandler(buttonX2_Click);
		this.EditBtn.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.EditBtn.Image = (System.Drawing.Image)componentResourceManager.GetObject("EditBtn.Image");
		this.EditBtn.Name = "EditBtn";
		this.EditBtn.Size = new System.Drawing.Size(136, 28);
		this.EditBtn.Text = "اصلاح سطر";
		this.EditBtn.Click += new System.EventHandler(اصلاحToolStripMenuItem_Click);
		this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
		this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton2.Name = "toolStripButton2";
		this.toolStripButton2.Size = new System.Drawing.Size(72, 60);
		this.toolStripButton2.Text = "سطر جدید";
		this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton2.ToolTipText = "سطر جدید";
		this.toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
		this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
		this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton3.Name = "toolStripButton3";
		this.toolStripButton3.Size = new System.Drawing.Size(73, 60);
		this.toolStripButton3.Text = "اصلاح سطر";
		this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton3.ToolTipText = "اصلاح سطر";
		this.toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
		this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
		this.toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton5.Image");
		this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton5.Name = "toolStripButton5";
		this.toolStripButton5.Size = new System.Drawing.Size(72, 60);
		this.toolStripButton5.Text = "حذف سطر";
		this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.toolStripButton5.ToolTipText = "حذف سطر";
		this.toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
		this.سطرجدیدToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.سطرجدیدToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("سطرجدیدToolStripMenuItem.Image");
		this.سطرجدیدToolStripMenuItem.Name = "سطرجدیدToolStripMenuItem";
		this.سطرجدیدToolStripMenuItem.Size = new System.Drawing.Size(136, 28);
		this.سطرجدیدToolStripMenuItem.Text = "سطر جدید";
		this.سطرجدیدToolStripMenuItem.Click += new System.EventHandler(سطرجدیدToolStripMenuItem_Click);
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
		dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.checkNo.DefaultCellStyle = dataGridViewCellStyle5;
		this.checkNo.FillWeight = 30f;
		this.checkNo.HeaderText = "شماره چک";
		this.checkNo.Name = "checkNo";
		this.checkNo.ReadOnly = true;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.sarresidDate.DefaultCellStyle = dataGridViewCellStyle6;
		this.sarresidDate.FillWeight = 20f;
		this.sarresidDate.HeaderText = "سررسید";
		this.sarresidDate.Name = "sarresidDate";
		this.sarresidDate.ReadOnly = true;
		dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.price.DefaultCellStyle = dataGridViewCellStyle8;
		this.price.FillWeight = 20f;
		this.price.HeaderText = "مبلغ";
		this.price.Name = "price";
		this.price.ReadOnly = true;
		this.distance.FillWeight = 30f;
		this.distance.HeaderText = "فاصله از مرجع (روز)";
		this.distance.Name = "distance";
		this.distance.ReadOnly = true;
		this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		this.buttonX3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		this.buttonX3.ImageFixedSize = new System.Drawing.Size(22, 22);
		this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
		this.buttonX3.ImageTextSpacing = 10;
		this.buttonX3.Location = new System.Drawing.Point(233, 90);
		this.buttonX3.Name = "buttonX3";
		this.buttonX3.Size = new System.Drawing.Size(171, 31);
		this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
		this.buttonX3.TabIndex = 47;
		this.buttonX3.TabStop = false;
		this.buttonX3.Text = "محاسبه مجدد فاصله از مرجع";
		this.buttonX3.Tooltip = "F2";
		this.buttonX3.Click += new System.EventHandler(buttonX3_Click);
		this.calendar2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.calendar2.BackColor = System.Drawing.Color.Transparent;
		this.calendar2.CausesValidation = false;
		this.calendar2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
		this.calendar2.Location = new System.Drawing.Point(373, 11);
		this.calendar2.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
		this.calendar2.Name = "calendar2";
		this.calendar2.Size = new System.Drawing.Size(162, 52);
		this.calendar2.TabIndex = 2;
		this.calendar2.KeyDown += new System.Windows.Forms.KeyEventHandler(calendar2_KeyDown);
		this.calendar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.calendar1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.calendar1.BackColor = System.Drawing.Color.Transparent;
		this.calendar1.CausesValidation = false;
		this.calendar1.Location = new System.Drawing.Point(408, 74);
		this.calendar1.Name = "calendar1";
		this.calendar1.Size = new System.Drawing.Size(162, 47);
		this.calendar1.TabIndex = 0;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		base.ClientSize = new System.Drawing.Size(980, 601);
		base.Controls.Add(this.buttonX3);
		base.Controls.Add(this.buttonX2);
		base.Controls.Add(this.groupPanel1);
		base.Controls.Add(this.label11);
		base.Controls.Add(this.calendar1);
		base.Controls.Add(this.toolStrip1);
		base.KeyPreview = true;
		base.Name = "RasCheque";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "راس گیری چک";
		base.Activated += new System.EventHandler(RasCheque_Activated);
		base.Load += new System.EventHandler(RasCheque_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(RasCheque_KeyDown);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
		this.contextMenuStrip1.ResumeLayout(false);
		((System.Windows.Forms.Control)this.groupPanel1).ResumeLayout(false);
		((System.Windows.Forms.Control)this.groupPanel1).PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
}
