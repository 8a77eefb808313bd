/*
 * Shows the tafsili4 rows of the current fpCode in grid1 and lets the user add, edit, delete,
 * filter, tick and export them. Selecting a row copies its code and name into textBox1 and
 * textBox2 and records that code in firstCode. buttonX1_Click then uses status and firstCode to
 * decide between an insert, an update keyed by the hidden pk column, and a duplicate-code check. A
 * row is deleted only if it passes CheckEvbera, CheckBank1, Class1.CheckTafsili4Systemic and
 * CheckHesabdariTafsili4. Every save and delete writes a UsersHistory record first and ends with
 * getInfoGrid1, which rebuilds the grid and resyncs the text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dossiers.Mali
{
	public class Tafsili4Define : Form
	{
		/// <summary>
		/// Columns are tik, code, name and pk, at indexes 0 to 3; the hidden pk value is the key
		/// that every UPDATE and DELETE in this form uses.
		/// </summary>
		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private DevComponents.DotNetBar.ButtonX buttonX2;

		private TextBox textBox2;

		private Label label2;

		/// <summary>
		/// Emptiness checks read Text, while the insert and update paths read SimpleText, convert
		/// it with Convert.ToInt64 and put it into the SQL.
		/// </summary>
		private NumericTextBox.NTextBox textBox1;

		private Label label1;

		private ToolStripSeparator toolStripButton2;

		private ToolStripDropDownButton toolStripButton3;

		private ToolStripMenuItem اختصاصیکمعینبهچندتفصیلیToolStripMenuItem;

		private ToolStripMenuItem اختصاصیکتفصیلیبهچندمعینToolStripMenuItem;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private ToolStrip toolStrip3;

		private ToolStripButton toolStripButton5;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton6;

		private Panel panel1;

		private ToolStripSeparator toolStripButton4;

		private ToolStripLabel toolStripButton7;

		private ToolStripTextBox textBox3;

		/// <summary>
		/// "new" makes the next save insert. buttonX2 sets it, and so does a rejected duplicate
		/// insert. A grid click or key release clears it, and so does a successful insert, after
		/// which the save edits the selected row.
		/// </summary>
		private string status = string.Empty;

		/// <summary>
		/// Code of the row when it was selected. Example: row code 15, user edits only the name, so
		/// 15 == 15 and the update runs without a duplicate lookup; if the code becomes 16, code 16
		/// is looked up first.
		/// </summary>
		private long firstCode = 0L;

		private string qr = string.Empty;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripSeparator eToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripButton toolStripButton8;

		private DataGridViewCheckBoxColumn tik;

		private DataGridViewTextBoxColumn code;

		private DataGridViewTextBoxColumn name;

		private DataGridViewTextBoxColumn pk;

		private ToolStripSeparator toolStripButton9;

		private ToolStripSeparator toolStripButton10;

		private ToolStripButton toolStripButton11;

		private ToolStripMenuItem حذفToolStripMenuItem;

		private ToolStripMenuItem ازحالتسیستمیخارجکنToolStripMenuItem;

		private ToolStripMenuItem اتصالبهحسابتفصیلی2ToolStripMenuItem;

		private System.ComponentModel.IContainer components = null;

		public Tafsili4Define()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Puts the number from maxNumber for the code column of tafsili4 in this fpCode into
		/// textBox1. It then clears the name so the user can type a fresh record before saving.
		/// </summary>
		private void buttonX2_Click(object sender, EventArgs e)
		{
			Public.Class1 @class = new Public.Class1();
			this.textBox1.Text = @class.maxNumber("code", "tafsili4", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
			this.status = "new";
			this.textBox2.Text = string.Empty;
			this.textBox1.Focus();
		}

		/// <summary>
		/// Any exception while reading the current row, such as no current cell or a null value,
		/// clears both boxes instead.
		/// </summary>
		private void grid1Click()
		{
			try
			{
				this.textBox1.Text = this.grid1["code", this.grid1.CurrentCell.RowIndex].Value.ToString();
				this.textBox2.Text = this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString();
			}
			catch
			{
				this.textBox1.Text = string.Empty;
				this.textBox2.Text = string.Empty;
			}
		}

		/// <summary>
		/// Rows are added in one Rows.Add(count) call and then filled by index in name order.
		/// Afterward the name header shows the total, the boxes resync through grid1Click, and
		/// firstCode follows the current row.
		/// </summary>
		private void getInfoGrid1()
		{
			// Clearing first matters because this runs after every save and delete; without it the
			// rows would pile up.
			this.grid1.Rows.Clear();
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select tafsili4.pk as tPK,tafsili4.name,tafsili4.code from tafsili4 where tafsili4.fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
			if (dataTable.Rows.Count >= 1)
			{
				this.grid1.Rows.Add(dataTable.Rows.Count);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					this.grid1["code", i].Value = Convert.ToInt64(dataTable.Rows[i]["code"]);
					this.grid1["name", i].Value = dataTable.Rows[i]["name"].ToString();
					this.grid1["pk", i].Value = dataTable.Rows[i]["tpk"].ToString();
				}
			}
			this.grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 4 (" + this.grid1.Rows.Count.ToString() + ")";
			this.grid1Click();
			// With zero rows there is no current cell, so firstCode keeps its old value.
			if (this.grid1.Rows.Count > 0 && this.grid1.CurrentCell != null)
			{
				this.firstCode = Convert.ToInt64(this.grid1["code", this.grid1.CurrentCell.RowIndex].Value);
			}
		}

		/// <summary>
		/// Returns false when any shbody row in the current fpCode references the given pk. Unlike
		/// CheckEvbera and CheckBank1, it shows the refusal message itself, so callers show nothing
		/// more.
		/// </summary>
		public static bool CheckHesabdariTafsili4(long tafsili4PK)
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from shbody where tafsili4 = " + tafsili4PK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
			if (dataTable.Rows.Count >= 1)
			{
				MessageBox.Show("کاربر گرامی ، کدی که می خواهید حذف کنید در سندهای حسابداری استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds fpName and userName to the title, attaches the context menu to the grid, and loads
		/// the rows.
		/// </summary>
		private void Tafsili1Define_Load(object sender, EventArgs e)
		{
			Public.Class1 @class = new Public.Class1();
			@class.GridTemplate(this.grid1, "public");
			this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
			Public.Class1.SetLanguageToPersian();
			this.grid1.ContextMenuStrip = this.contextMenuStrip1;
			this.getInfoGrid1();
		}

		/// <summary>
		/// Keys chain the entry fields: grid, then textBox1, then textBox2, then buttonX1. Because
		/// KeyPreview is set, Insert here also reaches Tafsili1Define_KeyDown, which clicks
		/// buttonX2 through toolStripButton8, so buttonX2 runs twice.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				this.grid1.Focus();
			}
			if (e.KeyCode == Keys.Insert)
			{
				this.buttonX2.PerformClick();
			}
			if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Return)
			{
				return;
			}
			this.textBox2.Focus();
		}

		private void textBox2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				this.textBox1.Focus();
			}
			if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Return)
			{
				return;
			}
			this.buttonX1.Focus();
		}

		/// <summary>
		/// The three text boxes turn yellow while focused; their Leave handlers set them back to
		/// white.
		/// </summary>
		private void textBox1_Enter(object sender, EventArgs e)
		{
			this.textBox1.BackColor = Color.Yellow;
		}

		private void textBox2_Enter(object sender, EventArgs e)
		{
			this.textBox2.BackColor = Color.Yellow;
		}

		private void textBox2_Leave(object sender, EventArgs e)
		{
			this.textBox2.BackColor = Color.White;
		}

		private void textBox1_Leave(object sender, EventArgs e)
		{
			this.textBox1.BackColor = Color.White;
		}

		/// <summary>
		/// Besides the Space handling, Up on row 0 moves to the search box. Return moves to
		/// textBox1, and so does Down on the last row index. Row 0 and the last index are absolute
		/// positions, so rows hidden by the filter still count.
		/// </summary>
		private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				try
				{
					if (this.grid1.Rows.Count > 0)
					{
						// Space toggles the tick of the current row and moves to the next visible
						// row. On the last visible row it stays on that row and moves to column 2.
						if (!Convert.ToBoolean(this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value))
						{
							this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value = true;
						}
						else
						{
							this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value = false;
						}
						try
						{
							int nextRow = this.grid1.Rows.GetNextRow(this.grid1.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
							if (nextRow == -1)
							{
								// Column 2 is name and column 1 is code, following the column
								// order set in InitializeComponent.
								this.grid1.CurrentCell = this.grid1[2, this.grid1.CurrentCell.RowIndex];
							}
							else
							{
								this.grid1.CurrentCell = this.grid1[1, nextRow];
							}
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			if (e.KeyCode == Keys.Up && this.grid1.CurrentCell != null && this.grid1.CurrentCell.RowIndex == 0)
			{
				this.textBox3.Focus();
			}
			if (e.KeyCode == Keys.Return)
			{
				this.textBox1.Focus();
			}
			if (e.KeyCode == Keys.Down && this.grid1.CurrentCell != null && this.grid1.CurrentCell.RowIndex == this.grid1.Rows.Count - 1)
			{
				this.textBox1.Focus();
			}
		}

		/// <summary>
		/// Ticks every row, including rows hidden by the search filter, so a later delete also
		/// takes those hidden rows.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				this.grid1["tik", i].Value = true;
			}
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				this.grid1["tik", i].Value = false;
			}
		}

		/// <summary>
		/// Grid selection is full-row, so only whole selected rows get ticked; the untick item
		/// mirrors this.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid1.Rows[i].Selected))
				{
					this.grid1["tik", i].Value = true;
				}
			}
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid1.Rows[i].Selected))
				{
					this.grid1["tik", i].Value = false;
				}
			}
		}

		/// <summary>
		/// Returns false when any evbera row in the current fpCode references the pk. It shows no
		/// message; the delete handler shows one.
		/// </summary>
		public static bool CheckEvbera(long tafsili4PK)
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from evbera where tafsili4 = " + tafsili4PK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
			if (dataTable.Rows.Count >= 1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same test as CheckEvbera, against Bank1.
		/// </summary>
		public static bool CheckBank1(long tafsili4PK)
		{
			DataTable dataTable = new DataTable();
			dataTable = Public.DBManagement.MainAction.PublicSelect("select * from Bank1 where tafsili4 = " + tafsili4PK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
			if (dataTable.Rows.Count >= 1)
			{
				return false;
			}
			return true;
		}

		private void textBox3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checks access and requires a non-empty code box, then asks one confirmation. If no row
		/// is ticked, it deletes the current grid row; otherwise it deletes every ticked row. The
		/// current-row path uses the grid's pk, not the typed code.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (!Public.Class1.HasAccessIUD("tafsili4DefineDel"))
			{
				MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.textBox1.Text == string.Empty)
			{
				MessageBox.Show("کاربر گرامی ، لطفا شماره کدی را که می خواهید حذف کنید را  وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.textBox1.Focus();
				return;
			}
			// Stops at the first ticked row; only whether any exists matters.
			bool anyTicked = false;
			int i = 0;
			while (i < this.grid1.Rows.Count)
			{
				if (!Convert.ToBoolean(this.grid1["tik", i].Value))
				{
					i++;
					continue;
				}
				anyTicked = true;
				break;
			}
			if (MessageBox.Show("کاربر گرامی ، آیا مطمئن هستید که می خواهید گزینه یا گزینه های انتخاب شده را حذف نمائید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			if (!anyTicked)
			{
				// Checks run in a fixed order: evbera and Bank1 first, then the systemic flag,
				// then shbody usage. Each failure stops this row with its own message.
				if (Tafsili4Define.CheckEvbera(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)) && Tafsili4Define.CheckBank1(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)))
				{
					if (!Public.Class1.CheckTafsili4Systemic(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)))
					{
						if (Tafsili4Define.CheckHesabdariTafsili4(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)))
						{
							// The history record is inserted before the DELETEs. Its description
							// takes the name from textBox2, while the ticked path takes it from
							// the grid row.
							Public.DBManagement.MainDB.UsersHistory.Reset();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف حساب تفصیلی 4 " + this.textBox2.Text.Trim();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsili4";
							Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
							Public.DBManagement.MainAction.PublicIUD("DELETE from Tafsili4 where fpCode =  " + Public.PublicVars.fpCode.ToString() + " and pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
							// Links in Tafsili4Related for the same pk are removed along with the
							// row.
							Public.DBManagement.MainAction.PublicIUD("DELETE from Tafsili4Related where fpCode =  " + Public.PublicVars.fpCode.ToString() + " and tafsili4pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
							this.getInfoGrid1();
						}
					}
					else
					{
						MessageBox.Show("کاربر گرامی حساب تفصیلی 4 با عنوان " + this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString() + " به صورت سیستمی ایجاد شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					MessageBox.Show("کاربر گرامی حساب تفصیلی4 با عنوان " + this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString() + " در صندوق یا بانک های خودمان تعریف شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				// Each ticked row is judged on its own: failing rows show a message and are
				// skipped, and the rest are deleted. The grid reloads only after the loop, so
				// index j keeps pointing at the same rows throughout.
				for (int j = 0; j < this.grid1.Rows.Count; j++)
				{
					if (!Convert.ToBoolean(this.grid1["tik", j].Value))
					{
						continue;
					}
					if (Tafsili4Define.CheckEvbera(Convert.ToInt64(this.grid1["pk", j].Value)) && Tafsili4Define.CheckBank1(Convert.ToInt64(this.grid1["pk", j].Value)))
					{
						if (!Public.Class1.CheckTafsili4Systemic(Convert.ToInt64(this.grid1["pk", j].Value)))
						{
							// CheckHesabdariTafsili4 has already shown its message, so the loop
							// only moves on.
							if (!Tafsili4Define.CheckHesabdariTafsili4(Convert.ToInt64(this.grid1["pk", j].Value)))
							{
								continue;
							}
							Public.DBManagement.MainDB.UsersHistory.Reset();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف حساب تفصیلی 4 " + this.grid1["name", j].Value?.ToString();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsili4";
							Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
							Public.DBManagement.MainAction.PublicIUD("DELETE from Tafsili4 where fpCode =  " + Public.PublicVars.fpCode.ToString() + " and pk = " + this.grid1["pk", j].Value?.ToString());
							Public.DBManagement.MainAction.PublicIUD("DELETE from Tafsili4Related where fpCode =  " + Public.PublicVars.fpCode.ToString() + " and tafsili4pk = " + this.grid1["pk", j].Value?.ToString());
						}
						else
						{
							MessageBox.Show("کاربر گرامی حساب تفصیلی 4 با عنوان " + this.grid1["name", j].Value.ToString() + " به صورت سیستمی ایجاد شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						MessageBox.Show("کاربر گرامی حساب تفصیلی4 با عنوان " + this.grid1["name", j].Value.ToString() + " در صندوق یا بانک های خودمان تعریف شده است و باید از ریشه حذف شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				this.getInfoGrid1();
			}
		}

		/// <summary>
		/// An empty code is first filled from maxNumber, so the empty-code message fires only if
		/// that still yields empty text. The name is required.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			if (this.textBox1.Text == string.Empty)
			{
				Public.Class1 @class = new Public.Class1();
				this.textBox1.Text = @class.maxNumber("Code", "Tafsili4", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
			}
			if (this.textBox1.Text == string.Empty)
			{
				MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.textBox1.Focus();
				return;
			}
			if (this.textBox2.Text == string.Empty)
			{
				MessageBox.Show("کاربر گرامی ، لطفا نام  حساب تفصیلی را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.textBox2.Focus();
				return;
			}
			// The save inserts when status is "new" (set by the free-code button) or when there is
			// no current grid cell. Otherwise it edits the row under the current grid cell, using its pk.
			if (this.status == "new" || this.grid1.CurrentCell == null)
			{
				// The insert needs the tafsili4Definenew right and no existing row with the same
				// code in this fpCode.
				if (Public.Class1.HasAccessIUD("tafsili4Definenew"))
				{
					DataTable sameCodeRows = new DataTable();
					sameCodeRows = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4 where code = " + this.textBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
					if (sameCodeRows.Rows.Count < 1)
					{
						Public.DBManagement.MainDB.UsersHistory.Reset();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد حساب تفصیلی 4 " + this.textBox2.Text.Trim();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsili4";
						Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
						// The new row is built from the code, the fpCode and the trimmed name,
						// after Reset on a fresh Tafsili4 object.
						Public.DBManagement.MainDB.Tafsili4 tafsili4 = new Public.DBManagement.MainDB.Tafsili4();
						tafsili4.Reset();
						tafsili4.code = Convert.ToInt64(this.textBox1.SimpleText);
						tafsili4.fpCode = Public.PublicVars.fpCode;
						tafsili4.name = this.textBox2.Text.Trim();
						tafsili4.Insert(Public.PublicVars.publicConString);
						this.status = string.Empty;
						Public.Class1.SuccessMessage();
					}
					else
					{
						MessageBox.Show("این کد قبل استفاده شده ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.textBox1.Focus();
						this.status = "new";
					}
				}
				else
				{
					MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (Public.Class1.HasAccessIUD("tafsili4DefineEdit"))
			{
				if (this.firstCode == Convert.ToInt64(this.textBox1.SimpleText))
				{
					Public.DBManagement.MainDB.UsersHistory.Reset();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح حساب تفصیلی 4 " + this.textBox2.Text.Trim();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsili4";
					Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
					// Single quotes in the name are doubled inside the SQL literal. The WHERE uses
					// the pk, so the code itself can change.
					Public.DBManagement.MainAction.PublicIUD("update tafsili4 set name = '" + this.textBox2.Text.Trim().Replace("'", "''") + "' , code = " + this.textBox1.SimpleText + " where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
					Public.Class1.SuccessMessage();
				}
				else
				{
					DataTable sameCodeRows = new DataTable();
					sameCodeRows = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4 where code = " + this.textBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
					if (sameCodeRows.Rows.Count < 1)
					{
						Public.DBManagement.MainDB.UsersHistory.Reset();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح حساب تفصیلی 4 " + this.textBox2.Text.Trim();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tafsili4";
						Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
						Public.DBManagement.MainAction.PublicIUD("update tafsili4 set name = '" + this.textBox2.Text.Trim().Replace("'", "''") + "' , code = " + this.textBox1.SimpleText + " where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
						Public.Class1.SuccessMessage();
					}
					else
					{
						MessageBox.Show("این کد قبلا استفاده شده ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.textBox1.Focus();
						// Clearing status keeps the form in edit mode for the same row after the
						// duplicate refusal.
						this.status = string.Empty;
					}
				}
			}
			else
			{
				MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Runs after every outcome, refusals included. grid1Click then overwrites both boxes
			// with the current row, so typed values that were rejected are replaced.
			this.getInfoGrid1();
		}

		/// <summary>
		/// Opens the Tafsili4 form modally with the mode string "mtot"; the next item passes
		/// "ttom".
		/// </summary>
		private void اختصاصیکمعینبهچندتفصیلیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Tafsili4 tafsili = new Tafsili4("mtot");
			tafsili.ShowDialog();
		}

		private void اختصاصیکتفصیلیبهچندمعینToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Tafsili4 tafsili = new Tafsili4("ttom");
			tafsili.ShowDialog();
		}

		/// <summary>
		/// Unlike grid1_KeyUp, this does not check CurrentCell for null before reading the code.
		/// </summary>
		private void grid1_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.grid1.Rows.Count > 0)
			{
				this.grid1Click();
				// Picking a row leaves "new" mode: the next save edits that row.
				this.status = string.Empty;
				this.firstCode = Convert.ToInt64(this.grid1["code", this.grid1.CurrentCell.RowIndex].Value);
			}
		}

		/// <summary>
		/// The toolbar button and the Insert hotkey both reach buttonX2.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// KeyPreview is set, so this runs before the focused control's own KeyDown. Every key
		/// first goes to MainForm.CallHotWideKey, then the local hotkeys apply: Esc closes, F2
		/// saves, Ctrl+E exports, Insert gets a new code and Ctrl+D deletes.
		/// </summary>
		private void Tafsili1Define_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			if (e.KeyCode == Keys.F2)
			{
				this.buttonX1.PerformClick();
			}
			if (e.KeyCode == Keys.E && e.Control)
			{
				this.toolStripButton11.PerformClick();
			}
			if (e.KeyCode == Keys.Insert)
			{
				this.toolStripButton8.PerformClick();
			}
			if (e.KeyCode == Keys.D && e.Control)
			{
				this.toolStripButton1.PerformClick();
			}
		}

		/// <summary>
		/// Runs on every key release in the grid, including Space, Return and arrows. So after any
		/// keyboard move the boxes and firstCode follow the current row, and the form leaves "new"
		/// mode.
		/// </summary>
		private void grid1_KeyUp(object sender, KeyEventArgs e)
		{
			this.grid1Click();
			this.status = string.Empty;
			if (this.grid1.Rows.Count > 0 && this.grid1.CurrentCell != null)
			{
				this.firstCode = Convert.ToInt64(this.grid1["code", this.grid1.CurrentCell.RowIndex].Value);
			}
		}

		/// <summary>
		/// Down from the search box returns to the grid, the reverse of Up on row 0.
		/// </summary>
		private void textBox3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				this.grid1.Focus();
			}
		}

		/// <summary>
		/// Filters by hiding rows. A row stays visible when its code, as the plain Int64 text, or
		/// its name contains the trimmed search text. Example: "12" keeps codes 12, 112 and 1200.
		/// An empty box shows all rows again and puts the total back in the header.
		/// </summary>
		private void textBox3_TextChanged(object sender, EventArgs e)
		{
			if (this.textBox3.Text == string.Empty)
			{
				int i = 0;
				while (i < this.grid1.Rows.Count)
				{
					this.grid1.Rows[i].Visible = true;
					i++;
				}
				this.grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 4 (" + this.grid1.Rows.Count.ToString() + ")";
				return;
			}
			// When the last typed character is "ی", every "ی" in the box becomes "ي". Setting Text
			// raises this handler again, but by then the last character no longer matches, so it
			// runs only once more.
			if (this.textBox3.Text.Substring(this.textBox3.Text.Length - 1, 1) == "ی")
			{
				this.textBox3.Text = this.textBox3.Text.Replace("ی", "ي");
				// Assigning Text moves the caret to the start, so it is put back at the end for
				// further typing.
				this.textBox3.Select(this.textBox3.Text.Length, 1);
			}
			int matchCount = 0;
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				// Contains is case-sensitive and ordinal, and a null code or name in a row would
				// throw here.
				if (this.grid1["code", i].Value.ToString().Contains(this.textBox3.Text.Trim()) || this.grid1["name", i].Value.ToString().Contains(this.textBox3.Text.Trim()))
				{
					this.grid1.Rows[i].Visible = true;
					matchCount++;
				}
				else
				{
					this.grid1.Rows[i].Visible = false;
				}
			}
			this.grid1.Columns["name"].HeaderText = "نام حساب تفصیلی 4 (" + matchCount.ToString() + ")";
		}

		/// <summary>
		/// Exports grid1 through Class1.ExportToExcel.
		/// </summary>
		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			Public.Class1.ExportToExcel(this.grid1);
		}

		/// <summary>
		/// Same path as the toolbar delete, including its access check and confirmation.
		/// </summary>
		private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.toolStripButton1.PerformClick();
		}

		/// <summary>
		/// Sets systemic to 0 for the current row's pk after a confirmation whose default button is
		/// No. The grid is not reloaded because it does not show that flag.
		/// </summary>
		private void ازحالتسیستمیخارجکنToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.grid1.CurrentCell != null && MessageBox.Show("آیا مطمئن هستید که می خواهید این حساب را از حالت سیستمی خارج کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				Public.DBManagement.MainAction.PublicIUD("update tafsili4 set systemic = 0 where pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
			}
		}

		private void textBox3_Enter(object sender, EventArgs e)
		{
			this.textBox3.BackColor = Color.Yellow;
		}

		private void textBox3_Leave(object sender, EventArgs e)
		{
			this.textBox3.BackColor = Color.White;
		}

		/// <summary>
		/// Opens Tafsili4ToTafsili3 for the current pk. It is disposed explicitly because a form
		/// shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void اتصالبهحسابتفصیلی2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.grid1.CurrentCell == null)
			{
				return;
			}
			Tafsili4ToTafsili3 tafsili4ToTafsili = new Tafsili4ToTafsili3(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value));
			tafsili4ToTafsili.ShowDialog();
			tafsili4ToTafsili.Dispose();
		}

		/// <summary>
		/// Disposes the designer container, which holds contextMenuStrip1, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The column order tik, code, name, pk fixes the indexes used in
		/// grid1_KeyDown, and KeyPreview = true is what lets Tafsili1Define_KeyDown see keys first.
		/// The Load and KeyDown handlers are wired here, along with every control event this form
		/// uses.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Dossiers.Mali.Tafsili4Define));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new NumericTextBox.NTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripLabel();
			this.textBox3 = new System.Windows.Forms.ToolStripTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.eToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ازحالتسیستمیخارجکنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.grid1.AllowUserToAddRows = false;
			this.grid1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid1.Columns.AddRange(this.tik, this.code, this.name, this.pk);
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
			this.grid1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.grid1.Location = new System.Drawing.Point(0, 97);
			this.grid1.Name = "grid1";
			this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grid1.RowHeadersVisible = false;
			this.grid1.RowHeadersWidth = 5;
			this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid1.Size = new System.Drawing.Size(831, 440);
			this.grid1.TabIndex = 7;
			this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(grid1_KeyDown);
			this.grid1.KeyUp += new System.Windows.Forms.KeyEventHandler(grid1_KeyUp);
			this.grid1.MouseClick += new System.Windows.Forms.MouseEventHandler(grid1_MouseClick);
			this.toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
			this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[7] { this.toolStripButton8, this.toolStripButton9, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton10, this.toolStripButton11 });
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStrip1.Size = new System.Drawing.Size(831, 55);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton8.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripButton8.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton8.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton8.Image");
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(43, 52);
			this.toolStripButton8.Text = "جدید";
			this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton8.ToolTipText = "Insert";
			this.toolStripButton8.Click += new System.EventHandler(toolStripButton8_Click);
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(6, 55);
			this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(43, 52);
			this.toolStripButton1.Text = "حذف";
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.ToolTipText = "Ctrl + D";
			this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(6, 55);
			this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem, this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem });
			this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(271, 52);
			this.toolStripButton3.Text = "اختصاص دادن تفصیلی های سطح 3 و 4 به یکدیگر";
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Image");
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Name = "اختصاصیکمعینبهچندتفصیلیToolStripMenuItem";
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Size = new System.Drawing.Size(340, 28);
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Text = "اختصاص یک تفصیلی سطح 3به چند تفصیلی سطح 4";
			this.اختصاصیکمعینبهچندتفصیلیToolStripMenuItem.Click += new System.EventHandler(اختصاصیکمعینبهچندتفصیلیToolStripMenuItem_Click);
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Image");
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Name = "اختصاصیکتفصیلیبهچندمعینToolStripMenuItem";
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Size = new System.Drawing.Size(340, 28);
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Text = "اختصاص یک تفصیلی سطح 4 به چند تفصیلی سطح 3";
			this.اختصاصیکتفصیلیبهچندمعینToolStripMenuItem.Click += new System.EventHandler(اختصاصیکتفصیلیبهچندمعینToolStripMenuItem_Click);
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(6, 55);
			this.toolStripButton11.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripButton11.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton11.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton11.Image");
			this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new System.Drawing.Size(43, 52);
			this.toolStripButton11.Text = "اکسل";
			this.toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton11.ToolTipText = "Ctrl + E";
			this.toolStripButton11.Click += new System.EventHandler(toolStripButton11_Click);
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.buttonX2.Location = new System.Drawing.Point(459, 543);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(91, 34);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX2.TabIndex = 35;
			this.buttonX2.Text = "شماره کد آزاد";
			this.buttonX2.Tooltip = "Insert";
			this.buttonX2.Click += new System.EventHandler(buttonX2_Click);
			this.textBox2.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox2.Location = new System.Drawing.Point(240, 581);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(443, 32);
			this.textBox2.TabIndex = 34;
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox2.Enter += new System.EventHandler(textBox2_Enter);
			this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox2_KeyDown);
			this.textBox2.Leave += new System.EventHandler(textBox2_Leave);
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label2.Location = new System.Drawing.Point(688, 581);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(135, 29);
			this.label2.TabIndex = 33;
			this.label2.Text = "نام حساب تفصیلی 4";
			this.textBox1.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox1.Location = new System.Drawing.Point(556, 543);
			this.textBox1.MaxLength = 87106;
			this.textBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Decimal;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(127, 32);
			this.textBox1.TabIndex = 32;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox1.Enter += new System.EventHandler(textBox1_Enter);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
			this.textBox1.Leave += new System.EventHandler(textBox1_Leave);
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label1.Location = new System.Drawing.Point(689, 548);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 29);
			this.label1.TabIndex = 31;
			this.label1.Text = "کد";
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.buttonX1.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonX1.Image");
			this.buttonX1.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.buttonX1.ImageTextSpacing = 10;
			this.buttonX1.Location = new System.Drawing.Point(12, 565);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(195, 48);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX1.TabIndex = 36;
			this.buttonX1.Text = "(F2) ثبـــــت";
			this.buttonX1.Tooltip = "Insert";
			this.buttonX1.Click += new System.EventHandler(buttonX1_Click);
			this.toolStrip3.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip3.BackgroundImage");
			this.toolStrip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { this.toolStripButton5, this.toolStripSeparator1, this.toolStripButton6, this.toolStripButton4, this.toolStripButton7, this.textBox3 });
			this.toolStrip3.Location = new System.Drawing.Point(0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStrip3.Size = new System.Drawing.Size(831, 39);
			this.toolStrip3.TabIndex = 37;
			this.toolStrip3.Text = "toolStrip3";
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton5.Image");
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(23, 36);
			this.toolStripButton5.Text = "toolStripButton2";
			this.toolStripButton5.ToolTipText = "همه گزینه ها را تیک بزن";
			this.toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton6.Image");
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(23, 36);
			this.toolStripButton6.Text = "toolStripButton4";
			this.toolStripButton6.ToolTipText = "تیک همه گزینه ها را بردار";
			this.toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(6, 39);
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton7.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton7.Image");
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(57, 36);
			this.toolStripButton7.Text = "جستجو";
			this.textBox3.BackColor = System.Drawing.Color.White;
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(150, 39);
			this.textBox3.ToolTipText = "عبارت مورد جستجو را در اینجا وارد کنید";
			this.textBox3.Enter += new System.EventHandler(textBox3_Enter);
			this.textBox3.Leave += new System.EventHandler(textBox3_Leave);
			this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox3_KeyDown);
			this.textBox3.Click += new System.EventHandler(textBox3_Click);
			this.textBox3.TextChanged += new System.EventHandler(textBox3_TextChanged);
			this.panel1.Controls.Add(this.toolStrip3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 55);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(831, 39);
			this.panel1.TabIndex = 38;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[7] { this.اتصالبهحسابتفصیلی2ToolStripMenuItem, this.toolStripSeparator2, this.toolStripMenuItem1, this.toolStripMenuItem2, this.eToolStripMenuItem, this.حذفToolStripMenuItem, this.ازحالتسیستمیخارجکنToolStripMenuItem });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Size = new System.Drawing.Size(242, 186);
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem.Name = "اتصالبهحسابتفصیلی2ToolStripMenuItem";
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem.Text = "اتصال به حساب تفصیلی 3";
			this.اتصالبهحسابتفصیلی2ToolStripMenuItem.Click += new System.EventHandler(اتصالبهحسابتفصیلی2ToolStripMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
			this.toolStripMenuItem1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripMenuItem1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem1.Image");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(241, 34);
			this.toolStripMenuItem1.Text = "تیک گذاشتن";
			this.toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
			this.toolStripMenuItem2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.toolStripMenuItem2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem2.Image");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(241, 34);
			this.toolStripMenuItem2.Text = "برداشتن تیک";
			this.toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
			this.eToolStripMenuItem.Name = "eToolStripMenuItem";
			this.eToolStripMenuItem.Size = new System.Drawing.Size(238, 6);
			this.حذفToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.حذفToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("حذفToolStripMenuItem.Image");
			this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
			this.حذفToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
			this.حذفToolStripMenuItem.Text = "حذف";
			this.حذفToolStripMenuItem.Click += new System.EventHandler(حذفToolStripMenuItem_Click);
			this.ازحالتسیستمیخارجکنToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.ازحالتسیستمیخارجکنToolStripMenuItem.Name = "ازحالتسیستمیخارجکنToolStripMenuItem";
			this.ازحالتسیستمیخارجکنToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
			this.ازحالتسیستمیخارجکنToolStripMenuItem.Text = "از حالت سیستمی خارج کن";
			this.ازحالتسیستمیخارجکنToolStripMenuItem.Click += new System.EventHandler(ازحالتسیستمیخارجکنToolStripMenuItem_Click);
			this.tik.FillWeight = 5f;
			this.tik.HeaderText = "";
			this.tik.Name = "tik";
			this.tik.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.code.DefaultCellStyle = dataGridViewCellStyle4;
			this.code.FillWeight = 22f;
			this.code.HeaderText = "کد";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.name.DefaultCellStyle = dataGridViewCellStyle5;
			this.name.FillWeight = 73f;
			this.name.HeaderText = "نام حساب تفصیلی 4";
			this.name.Name = "name";
			this.name.ReadOnly = true;
			this.pk.HeaderText = "pk";
			this.pk.Name = "pk";
			this.pk.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(831, 619);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.buttonX2);
			base.Controls.Add(this.textBox2);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.grid1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "Tafsili4Define";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "معرفی تفصیلی 4";
			base.Load += new System.EventHandler(Tafsili1Define_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(Tafsili1Define_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
