/*
 * Edits and prints one stock voucher whose kind, "residcarfix" or "havalehcarfix", is fixed by the
 * constructor argument; that value picks the window title, the printed title and the number series
 * from maxNumberRH. The header is filled from a CarReception row found by the static receptionPK,
 * plus the customer and five car lookup tables. Item rows live in grid1, where ProcessCmdKey moves
 * the current cell across visible columns. GetUnit fills a row's unit cells from the product code.
 * printA4OnTime copies the grid rows into a DataTable and prints it through a Stimulsoft template.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace CyleNia
{
	public partial class CarResidHavaleh : System.Windows.Forms.Form
	{
		/// <summary>
		/// Either "residcarfix" or "havalehcarfix"; any other value leaves the title, the printed
		/// kind and nTextBox1 unset.
		/// </summary>
		private string factorType;

		/// <summary>
		/// Set to "new" by toolStripButton1_Click.
		/// </summary>
		private string status = string.Empty;

		private string wichFocus = string.Empty;

		/// <summary>
		/// Only while this is true does ProcessCmdKey take over the arrow and Return keys for
		/// grid1.
		/// </summary>
		private bool focusToGrid;

		private string wichCol = string.Empty;

		private string eqtesadiCode = string.Empty;

		private string address = string.Empty;

		private string nationalCode = string.Empty;

		private string tel = string.Empty;

		public static long customerPK;

		/// <summary>
		/// Handed over by the search windows (ProductSearch1, DepoSearch1, TamirkarList) and by the
		/// reception and document lists; Activated reads them and clears them.
		/// </summary>
		public static long dPK = 0;

		public static long receptionPK = 0;

		public static long receptionCode = 0;

		public static string productPK = string.Empty;

		public static string productCode = string.Empty;

		public static string productName = string.Empty;

		public static string serialNo = string.Empty;

		public static string depoPk = string.Empty;

		public static string depoCode = string.Empty;

		public static string depoName = string.Empty;

		public static long tamirkarPK = 0;

		public static string tamirkarName = string.Empty;

		private DataTable shenavarTbl = new DataTable();

		private ArrayList delPK = new ArrayList();

		private long firstPK = 0;

		private bool doChangeColWidth = false;

		private bool d;

		/// <summary>
		/// Appended after the calendar date in the printed "date" variable.
		/// </summary>
		private string time = string.Empty;

		private bool checkDataStatus;

		private bool goEdit;

		private bool goNew;

		private long firstFactorNo;

		/// <summary>
		/// Parallel to comboBox1.Items: entry i holds the users pk for item i, filled by
		/// Combo1_Refresh.
		/// </summary>
		private long[] combo1PK;

		private long headerPK = 0;

		private ArrayList deletedRowsPK = new ArrayList();

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Panel panel6;

		private System.Windows.Forms.Panel panel5;

		private System.Windows.Forms.Panel panel4;

		private System.Windows.Forms.Panel panel3;

		private System.Windows.Forms.Panel panel2;

		private DataGridViewX grid1;

		private GroupPanel groupPanel2;

		private System.Windows.Forms.StatusStrip statusStrip1;

		private GroupPanel groupPanel1;

		private System.Windows.Forms.ToolStrip toolStrip1;

		private System.Windows.Forms.ToolStripButton toolStripButton2;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private System.Windows.Forms.ToolStripButton toolStripButton1;

		private System.Windows.Forms.ToolStripSeparator toolStripButton4;

		private System.Windows.Forms.ToolStripButton toolStripButton3;

		private System.Windows.Forms.ToolStripSeparator toolStripButton6;

		private System.Windows.Forms.ToolStripSeparator toolStripButton15;

		private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;

		private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem معرفیانبارToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

		private System.Windows.Forms.ToolStripSeparator toolStripButton18;

		private System.Windows.Forms.ToolStripButton toolStripButton19;

		private System.Windows.Forms.ToolStripSeparator toolStripButton20;

		private System.Windows.Forms.Label label5;

		/// <summary>
		/// Voucher number, set from maxNumberRH for the current kind and printed as sanadNo.
		/// </summary>
		private NumericTextBox.NTextBox nTextBox1;

		private WindowsFormsControlLibrary1.Calendar calendar2;

		private System.Windows.Forms.Label label3;

		/// <summary>
		/// Printed as darkhastNo; receives focus when a new voucher is started.
		/// </summary>
		private NumericTextBox.NTextBox nTextBox2;

		private System.Windows.Forms.Panel panel7;

		private System.Windows.Forms.ToolStrip toolStrip2;

		private System.Windows.Forms.ToolStripButton toolStripButton5;

		private System.Windows.Forms.ToolStripSeparator toolStripButton8;

		private System.Windows.Forms.ToolStripLabel toolStripButton9;

		private System.Windows.Forms.ToolStripTextBox toolStripButton10;

		private System.Windows.Forms.Label label4;

		/// <summary>
		/// Reception code text; its Tag holds the CarReception pk as a string.
		/// </summary>
		private NumericTextBox.NTextBox nTextBox3;

		private DevComponents.DotNetBar.ButtonX buttonX2;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private Line line1;

		private System.Windows.Forms.Label label6;

		private NumericTextBox.NTextBox nTextBox5;

		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Customer name from contacts; its Tag holds the contacts pk as a string.
		/// </summary>
		private NumericTextBox.NTextBox nTextBox4;

		private System.Windows.Forms.Label label8;

		private NumericTextBox.NTextBox nTextBox7;

		private System.Windows.Forms.Label label7;

		private NumericTextBox.NTextBox nTextBox6;

		private System.Windows.Forms.ComboBox comboBox1;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Label label10;

		/// <summary>
		/// Plate text, joined from PelakIran4 down to PelakIran1.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;

		private System.Windows.Forms.DataGridViewTextBoxColumn code;

		private System.Windows.Forms.DataGridViewTextBoxColumn product;

		private System.Windows.Forms.DataGridViewTextBoxColumn serial;

		private System.Windows.Forms.DataGridViewTextBoxColumn depo;

		/// <summary>
		/// Value is the unit name and Tag the productsUnits pk, both set by GetUnit.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn unit;

		/// <summary>
		/// Printing reads this column's Tag, not its Value, as does littleUnitQuantity.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;

		private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;

		private System.Windows.Forms.DataGridViewTextBoxColumn tamirkar;

		private System.Windows.Forms.DataGridViewTextBoxColumn description;

		private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;

		private System.Windows.Forms.DataGridViewTextBoxColumn anbarPK;

		/// <summary>
		/// Holds the productsScale pk found by GetUnit.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;

		private System.Windows.Forms.DataGridViewTextBoxColumn quan;

		private System.Windows.Forms.DataGridViewTextBoxColumn edited;

		private System.Windows.Forms.DataGridViewTextBoxColumn pk;

		private System.Windows.Forms.ToolStripSeparator toolStripButton7;

		private System.Windows.Forms.ToolStripButton toolStripButton17;

		private System.Windows.Forms.ToolStripSplitButton toolStripButton14;

		private System.Windows.Forms.ToolStripMenuItem print1Btn;

		private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;

		/// <summary>
		/// Made visible in Load only for the matching customization setting.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem Print2Btn;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private System.Windows.Forms.ToolStripLabel toolStripButton11;

		private System.Windows.Forms.ToolStripTextBox textBox2;

		/// <summary>
		/// Each item's Tag holds a depo pk as a string; Text holds its name.
		/// </summary>
		private Telerik.WinControls.UI.RadDropDownList radDropDownList1;

		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.ToolStripButton toolStripButton22;

		public CarResidHavaleh(string factorType)
		{
			// factorType is stored before the designer code runs.
			this.factorType = factorType;
			this.InitializeComponent();
		}

		/// <summary>
		/// Scans to the right of currentColIndex for the first visible column. Returns 0 when none
		/// is found, and ProcessCmdKey reads that 0 as "wrap to the next row".
		/// </summary>
		public int getNextVisibleColIndex(int currentColIndex)
		{
			int nextVisibleColIndex = 0;
			for (int i = currentColIndex + 1; i < this.grid1.Columns.Count; i++)
			{
				if (this.grid1.Columns[i].Visible)
				{
					nextVisibleColIndex = i;
					break;
				}
			}
			return nextVisibleColIndex;
		}

		/// <summary>
		/// Scans to the left of currentColIndex for the first visible column, returning 0 when none
		/// is found.
		/// </summary>
		public int getPrevVisibleColIndex(int currentColIndex)
		{
			int prevVisibleColIndex = 0;
			// Column 0 is never tested, but 0 is also the fallback, so from column 2 with column 1
			// hidden the result is 0.
			for (int i = currentColIndex - 1; i > 0; i--)
			{
				if (this.grid1.Columns[i].Visible)
				{
					prevVisibleColIndex = i;
					break;
				}
			}
			return prevVisibleColIndex;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN, so only key presses are handled, not
			// key releases.
			if (this.focusToGrid && (msg.Msg == 256 || msg.Msg == 260))
			{
				switch (keyData)
				{
				case Keys.Return:
					try
					{
						// visibleColumnCount is used only in the check after the move.
						int visibleColumnCount = 0;
						for (int i = 0; i < this.grid1.Columns.Count; i++)
						{
							if (this.grid1.Columns[i].Visible)
							{
								visibleColumnCount++;
							}
						}
						int nextVisibleColIndex = this.getNextVisibleColIndex(this.grid1.CurrentCell.ColumnIndex);
						// A 0 from getNextVisibleColIndex means no visible column lies to the
						// right, so the cell moves to column 0 of the next row.
						if (nextVisibleColIndex == 0)
						{
							this.grid1.CurrentCell = this.grid1[nextVisibleColIndex, this.grid1.CurrentCell.RowIndex + 1];
						}
						else
						{
							this.grid1.CurrentCell = this.grid1[nextVisibleColIndex, this.grid1.CurrentCell.RowIndex];
						}
						// The column index is compared with the visible count plus one; when they
						// are equal, the cell moves to column 0 of the next row.
						if (this.grid1.CurrentCell.ColumnIndex == visibleColumnCount + 1)
						{
							this.grid1.CurrentCell = this.grid1[0, this.grid1.CurrentCell.RowIndex + 1];
						}
					}
					catch
					{
					}
					// Errors such as moving past the last row are swallowed. The key is consumed
					// either way, so the grid's own Return handling never runs.
					return true;
				// Right moves to the lower visible column index and Left to the higher one.
				case Keys.Right:
					try
					{
						int prevVisibleColIndex = this.getPrevVisibleColIndex(this.grid1.CurrentCell.ColumnIndex);
						this.grid1.CurrentCell = this.grid1[prevVisibleColIndex, this.grid1.CurrentCell.RowIndex];
					}
					catch
					{
					}
					return true;
				case Keys.Left:
					try
					{
						int nextVisibleColIndex2 = this.getNextVisibleColIndex(this.grid1.CurrentCell.ColumnIndex);
						this.grid1.CurrentCell = this.grid1[nextVisibleColIndex2, this.grid1.CurrentCell.RowIndex];
					}
					catch
					{
					}
					return true;
				// On row 0 the index -1 throws; the error is swallowed and the cell stays put.
				case Keys.Up:
					try
					{
						this.grid1.CurrentCell = this.grid1[this.grid1.CurrentCell.ColumnIndex, this.grid1.CurrentCell.RowIndex - 1];
					}
					catch
					{
					}
					return true;
				case Keys.Down:
					try
					{
						this.grid1.CurrentCell = this.grid1[this.grid1.CurrentCell.ColumnIndex, this.grid1.CurrentCell.RowIndex + 1];
					}
					catch
					{
					}
					return true;
				}
			}
			// Keys not handled above, and all keys while focusToGrid is false, get the default
			// processing.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void nTextBox1_Enter(object sender, EventArgs e)
		{
			this.nTextBox1.BackColor = Color.Yellow;
		}

		private void nTextBox2_Enter(object sender, EventArgs e)
		{
			this.nTextBox2.BackColor = Color.Yellow;
		}

		private void nTextBox2_Leave(object sender, EventArgs e)
		{
			this.nTextBox2.BackColor = Color.White;
		}

		private void nTextBox1_Leave(object sender, EventArgs e)
		{
			this.nTextBox1.BackColor = Color.White;
		}

		/// <summary>
		/// Applies saved widths stored under "ResidHavaleh" and the grid's name, matching each
		/// saved colName to a grid column by name. Saved rows that match no column are ignored.
		/// </summary>
		private void SetColsWidth()
		{
			DataTable colsWidth = Public.Class1.GetColsWidth("ResidHavaleh", this.grid1.Name);
			for (int i = 0; i < colsWidth.Rows.Count; i++)
			{
				for (int j = 0; j < this.grid1.Columns.Count; j++)
				{
					if (this.grid1.Columns[j].Name == colsWidth.Rows[i]["colName"].ToString())
					{
						// The size must fit in a 16-bit integer or Convert throws.
						this.grid1.Columns[this.grid1.Columns[j].Name].Width = Convert.ToInt16(colsWidth.Rows[i]["size"]);
					}
				}
			}
		}

		/// <summary>
		/// Prints the voucher straight to the printer, with no dialog. Any failure, such as a
		/// missing report file or a null cell, is shown in a message and nothing is printed.
		/// </summary>
		private void printA4OnTime()
		{
			try
			{
				// Column names here are the data source fields the report template binds to.
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("code", typeof(string));
				dataTable.Columns.Add("name", typeof(string));
				dataTable.Columns.Add("unit", typeof(string));
				dataTable.Columns.Add("bigunitquantity", typeof(double));
				dataTable.Columns.Add("littleunitquantity", typeof(double));
				dataTable.Columns.Add("description", typeof(string));
				// Stops one row early, which skips the empty new-row line while adding rows is
				// allowed. A null code, product, serial, unit or description cell throws and
				// aborts the print.
				for (int i = 0; i < this.grid1.Rows.Count - 1; i++)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["code"] = this.grid1["code", i].Value.ToString();
					dataRow["name"] = this.grid1["product", i].Value.ToString() + Environment.NewLine + this.grid1["serial", i].Value.ToString();
					dataRow["unit"] = this.grid1["unit", i].Value.ToString();
					// Quantities come from the cell Tags; a null Tag converts to 0.
					dataRow["bigunitquantity"] = Convert.ToDouble(this.grid1["bigUnitQuantity", i].Tag);
					dataRow["littleunitquantity"] = Convert.ToDouble(this.grid1["littleUnitQuantity", i].Tag);
					dataRow["description"] = this.grid1["description", i].Value.ToString();
					dataTable.Rows.Add(dataRow);
				}
				StiReport stiReport = new StiReport();
				stiReport.RegData(dataTable);
				StiViewerControl stiViewerControl = new StiViewerControl();
				stiViewerControl.Report = stiReport;
				// The template loads from the print\SelleTra folder under the start-up path, after
				// RegData and before the settings, compile and variables.
				stiReport.Load(System.Windows.Forms.Application.StartupPath + "\\print\\SelleTra\\ResidHavaleh.mrt");
				this.SetWM(stiReport);
				// Report variables are assigned on the compiled report, so the compile must come
				// first.
				stiReport.Compile();
				if (this.factorType == "residcarfix")
				{
					stiReport["factorType"] = "رسید انبار";
				}
				if (this.factorType == "havalehcarfix")
				{
					stiReport["factorType"] = "حواله انبار";
				}
				// GetDate output and the time field are joined with one space.
				stiReport["date"] = this.calendar2.GetDate() + " " + this.time;
				stiReport["sanadNo"] = this.nTextBox1.Text.Trim();
				stiReport["darkhastNo"] = this.nTextBox2.Text.Trim();
				stiReport["receptionCode"] = this.nTextBox3.Text.Trim();
				stiReport["Car"] = this.nTextBox5.Text.Trim();
				stiReport["motorNo"] = this.nTextBox7.Text.Trim();
				stiReport["shasiNo"] = this.nTextBox6.Text.Trim();
				stiReport["darkhastNo"] = this.nTextBox2.Text.Trim();
				stiReport["name"] = this.nTextBox4.Text.Trim();
				stiViewerControl.Report.Print(false);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
		}

		/// <summary>
		/// Calls SetWMText and then SetWMPic with this form's name and the key "CarResidHavaleh";
		/// the returned report is not passed back to the caller.
		/// </summary>
		private void SetWM(StiReport sti)
		{
			sti = Public.Class1.SetWMText(this.Name, "CarResidHavaleh", sti);
			sti = Public.Class1.SetWMPic(this.Name, "CarResidHavaleh", sti);
		}

		/// <summary>
		/// Reads the reception by receptionPK within the current fpCode and copies the customer,
		/// reception code, chassis and motor numbers, plate and car description into the header.
		/// </summary>
		private void GetInfoReception()
		{
			DataTable reception = new DataTable();
			reception = MainAction.PublicSelect("select * from CarReception where fpCode = " + Public.PublicVars.fpCode + " and pk = " + receptionPK);
			// With no matching reception every field keeps its current text.
			if (reception.Rows.Count >= 1)
			{
				DataTable lookup = new DataTable();
				// The query names HANAme, but DataTable column lookup falls back to a
				// case-insensitive match, so HAName still resolves.
				lookup = MainAction.PublicSelect("select pk,HANAme,HOName,HAFamily from contacts where fpCode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["customerPK"]);
				if (lookup.Rows.Count >= 1)
				{
					// Name is family, then first name, then HOName, trimmed.
					this.nTextBox4.Text = (lookup.Rows[0]["HAFamily"].ToString() + " " + lookup.Rows[0]["HAName"].ToString() + " " + lookup.Rows[0]["HOName"].ToString()).Trim();
					this.nTextBox4.Tag = lookup.Rows[0]["pk"].ToString();
				}
				this.nTextBox3.Text = reception.Rows[0]["pCode"].ToString();
				this.nTextBox3.Tag = reception.Rows[0]["pk"].ToString();
				this.nTextBox6.Text = reception.Rows[0]["shasiNo"].ToString();
				this.nTextBox7.Text = reception.Rows[0]["motorNo"].ToString();
				this.textBox1.Text = (reception.Rows[0]["PelakIran4"].ToString() + " " + reception.Rows[0]["PelakIran3"].ToString() + " " + reception.Rows[0]["PelakIran2"].ToString() + " " + reception.Rows[0]["PelakIran1"].ToString()).Trim();
				// Each found description adds a space and its text, in the order type, brand,
				// model, class, tip. With type "A" found, brand missing and model "B" found, the
				// result is " A B", trimmed to "A B".
				string carDescription = string.Empty;
				lookup = MainAction.PublicSelect("select description from cartype where fpcode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["typePK"]);
				if (lookup.Rows.Count >= 1)
				{
					carDescription = carDescription + " " + lookup.Rows[0]["description"].ToString();
				}
				lookup = MainAction.PublicSelect("select description from carBrand where fpcode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["brandPK"]);
				if (lookup.Rows.Count >= 1)
				{
					carDescription = carDescription + " " + lookup.Rows[0]["description"].ToString();
				}
				lookup = MainAction.PublicSelect("select description from carModel where fpcode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["modelPK"]);
				if (lookup.Rows.Count >= 1)
				{
					carDescription = carDescription + " " + lookup.Rows[0]["description"].ToString();
				}
				lookup = MainAction.PublicSelect("select description from carClass where fpcode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["classPK"]);
				if (lookup.Rows.Count >= 1)
				{
					carDescription = carDescription + " " + lookup.Rows[0]["description"].ToString();
				}
				lookup = MainAction.PublicSelect("select description from carTip where fpcode = " + Public.PublicVars.fpCode + " and pk = " + reception.Rows[0]["tipPK"]);
				if (lookup.Rows.Count >= 1)
				{
					carDescription = carDescription + " " + lookup.Rows[0]["description"].ToString();
				}
				this.nTextBox5.Text = carDescription.Trim();
			}
		}

		/// <summary>
		/// Lists active users of the current fpCode as "family name" and records their pks in
		/// combo1PK.
		/// </summary>
		private void Combo1_Refresh()
		{
			DataTable dataTable = new DataTable();
			dataTable = MainAction.PublicSelect("select pk,name,family from users where fpCode = " + Public.PublicVars.fpCode + " and active = 1");
			// With no active user the form shows a message and closes.
			if (dataTable.Rows.Count < 1)
			{
				System.Windows.Forms.MessageBox.Show("هیچ کاربری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				base.Close();
				return;
			}
			// The array is sized to this result and filled in item order, so comboBox1's index
			// maps to combo1PK only if the combo list was empty before the call.
			this.combo1PK = new long[dataTable.Rows.Count];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				this.comboBox1.Items.Add((dataTable.Rows[i]["family"]?.ToString() + " " + dataTable.Rows[i]["name"]?.ToString()).Trim());
				this.combo1PK[i] = Convert.ToInt64(dataTable.Rows[i]["pk"]);
			}
		}

		/// <summary>
		/// Adds one item per depo of the current fpCode, ordered by name; an empty result adds
		/// nothing.
		/// </summary>
		private void rad1_Reresh()
		{
			DataTable dataTable = new DataTable();
			dataTable = MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode + " order by name");
			if (dataTable.Rows.Count <= 0)
			{
				return;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				Telerik.WinControls.UI.RadListDataItem radListDataItem = new Telerik.WinControls.UI.RadListDataItem();
				radListDataItem.Tag = dataTable.Rows[i]["pk"].ToString();
				radListDataItem.Text = dataTable.Rows[i]["name"].ToString();
				// A new bold 10-point "b traffic" font is created for each item.
				Font font = new Font("b traffic", 10f, FontStyle.Bold);
				radListDataItem.Font = font;
				this.radDropDownList1.Items.Add(radListDataItem);
			}
		}

		/// <summary>
		/// Applies the shared grid template, sets the title from factorType plus the fiscal period
		/// and user names, reveals Print2Btn when customized, then calls SetVisibleCols.
		/// </summary>
		private void ResidHavaleh_Load(object sender, EventArgs e)
		{
			Public.Class1 @class = new Public.Class1();
			@class.GridTemplate(this.grid1, "public");
			this.doChangeColWidth = true;
			if (this.factorType == "residcarfix")
			{
				this.Text = "رسید انبار";
			}
			if (this.factorType == "havalehcarfix")
			{
				this.Text = "حواله انبار";
			}
			// With an unknown factorType, the title is the designer text plus these suffixes.
			this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
			DataTable dataTable = new DataTable();
			dataTable = MainAction.PublicSelect("select customization,customizationName from settingPublic1 where fpCode = " + Public.PublicVars.fpCode);
			// The second print button is shown only when customization is "1" and
			// customizationName matches "evsalia" without regard to case. Otherwise it keeps its
			// designer visibility.
			if (dataTable.Rows.Count >= 1 && dataTable.Rows[0]["customization"].ToString() == "1" && dataTable.Rows[0]["customizationName"].ToString().ToLower() == "evsalia")
			{
				this.Print2Btn.Visible = true;
			}
			this.SetVisibleCols();
		}

		/// <summary>
		/// Resets the header, clears the grid and allows row entry, selects the first user and
		/// first depot, then numbers the new voucher.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this.grid1.AllowUserToAddRows = true;
			this.toolStripButton2.Enabled = true;
			this.toolStripButton3.Enabled = true;
			this.status = "new";
			this.textBox1.Text = string.Empty;
			this.nTextBox1.Text = string.Empty;
			this.nTextBox2.Text = string.Empty;
			this.nTextBox3.Text = string.Empty;
			this.nTextBox4.Text = string.Empty;
			this.nTextBox5.Text = string.Empty;
			this.nTextBox6.Text = string.Empty;
			this.nTextBox7.Text = string.Empty;
			this.nTextBox3.Enabled = true;
			this.buttonX2.Enabled = true;
			// Assigning index 0 requires comboBox1 and radDropDownList1 to hold at least one item.
			this.comboBox1.SelectedIndex = 0;
			this.toolStripButton2.Enabled = true;
			this.toolStripButton3.Enabled = true;
			this.calendar2.ClearDate();
			this.grid1.Rows.Clear();
			this.radDropDownList1.SelectedIndex = 0;
			// The number comes from maxNumberRH for the voucher kind.
			if (this.factorType == "residcarfix")
			{
				this.nTextBox1.Text = Public.Class1.maxNumberRH("residcarfix").ToString();
			}
			if (this.factorType == "havalehcarfix")
			{
				this.nTextBox1.Text = Public.Class1.maxNumberRH("havalehcarfix").ToString();
			}
			this.nTextBox2.Focus();
		}

		/// <summary>
		/// Looks up the small unit for the product code in the given row and writes unit, its Tag
		/// and vahedPK.
		/// </summary>
		private void GetUnitWithRowIndex(int rowIndex)
		{
			try
			{
				DataTable dataTable = new DataTable();
				long productCode;
				// Only a non-empty code that parses as a long triggers the query; otherwise the
				// row is untouched.
				if (this.grid1.Rows[rowIndex].Cells["code"].Value != null && this.grid1.Rows[rowIndex].Cells["code"].Value.ToString() != string.Empty && long.TryParse(this.grid1.Rows[rowIndex].Cells["code"].Value.ToString().Trim(), out productCode))
				{
					// Joins products to productsScale by scale and to productsUnits by littleUnit,
					// within the current fpCode.
					dataTable = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + productCode + " and products.fpCode = " + Public.PublicVars.fpCode);
					// An unknown code gives no rows, so Rows[0] throws; the catch leaves the cells
					// unchanged.
					this.grid1.Rows[rowIndex].Cells["unit"].Value = dataTable.Rows[0]["unitName"].ToString();
					this.grid1.Rows[rowIndex].Cells["unit"].Tag = dataTable.Rows[0]["unitCode"].ToString();
					this.grid1.Rows[rowIndex].Cells["vahedPK"].Value = dataTable.Rows[0]["PK"].ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same lookup as GetUnitWithRowIndex, but for the current cell's row; a null CurrentCell
		/// throws and is swallowed.
		/// </summary>
		private void GetUnit()
		{
			try
			{
				DataTable dataTable = new DataTable();
				long productCode;
				if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value != null && this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value.ToString() != string.Empty && long.TryParse(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value.ToString().Trim(), out productCode))
				{
					dataTable = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + productCode + " and products.fpCode = " + Public.PublicVars.fpCode);
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["unit"].Value = dataTable.Rows[0]["unitName"].ToString();
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["unit"].Tag = dataTable.Rows[0]["unitCode"].ToString();
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = dataTable.Rows[0]["PK"].ToString();
				}
			}
			catch
			{
			}
		}
	}
}
