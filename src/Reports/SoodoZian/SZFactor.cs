/*
 * A Windows Forms report that shows the profit or loss of one invoice, line by line, with a net
 * total. The invoice number typed into nTextBox2 drives buttonX1_Click, which queries the
 * invoice's header, body and product rows and fills the grid and two labels. Each grid row keeps
 * the product key in its name cell's Tag and the raw profit in its profit cell's Tag. The Tags
 * feed the total and the per-product card opened on double-click or Enter. The static factorPK and
 * the source field, both set by the last load, decide which invoice editor the toolbar opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports.SoodoZian
{
	public class SZFactor : Form
	{
		/// <summary>
		/// Static, so all instances share it; it holds the header key of the last invoice loaded,
		/// and toolStripButton3_Click passes it to the invoice editor.
		/// </summary>
		public static long factorPK;

		/// <summary>
		/// Static hand-off value: when it is non-zero at activation, SZFactor_Activated copies it
		/// into the number box, resets it to zero and loads that invoice.
		/// </summary>
		public static long factorcode;

		/// <summary>
		/// Starts as the constructor argument and is replaced by the loaded invoice's factorType;
		/// toolStripButton3_Click uses it to pick the editor.
		/// </summary>
		private string source;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

		private Label label1;

		private NumericTextBox.NTextBox nTextBox2;

		private DevComponents.DotNetBar.ButtonX buttonX2;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

		private Label label22;

		private Label label2;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton3;

		private ToolStripSeparator toolStripButton1;

		private ToolStripButton toolStripButton2;

		private DataGridViewTextBoxColumn productName;

		private DataGridViewTextBoxColumn sz;

		private DataGridViewTextBoxColumn pk;

		/// <summary>
		/// Invoice types that the lookup in buttonX1_Click accepts; the constructor replaces this
		/// initial empty list with the caller's list.
		/// </summary>
		private List<string> factorType = new List<string>();

		private IContainer components = null;

		public SZFactor(string source, List<string> factorType)
		{
			this.source = source;
			this.factorType = factorType;
			InitializeComponent();
		}

		/// <summary>
		/// Loads the invoice in the number box. If the box is empty, the number does not parse, no
		/// type is allowed or no line is a product, it returns early and the grid keeps its
		/// previous rows.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			try
			{
				if (((Control)nTextBox2).Text == string.Empty)
				{
					MessageBox.Show("لطفا شماره فاکتور فروش را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					((Control)nTextBox2).Focus();
					return;
				}
				long factorCodeValue;
				if (!long.TryParse(nTextBox2.SimpleText, out factorCodeValue))
				{
					MessageBox.Show("لطفا شماره فاکتور فروش را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					((Control)nTextBox2).Focus();
					return;
				}
				// With no allowed types the OR filter would be empty, so the lookup stops
				// silently.
				if (factorType.Count <= 0)
				{
					return;
				}
				string factorTypeFilter = "(";
				for (int i = 0; i < factorType.Count; i++)
				{
					if (i == 0)
					{
						factorTypeFilter = factorTypeFilter + " factorHeader.factorType = '" + factorType[i] + "' ";
					}
					else
					{
						factorTypeFilter = factorTypeFilter + " or factorHeader.factorType = '" + factorType[i] + "' ";
					}
				}
				factorTypeFilter += ")";
				DataTable factorLines = new DataTable();
				// The type filter is an OR group in parentheses so it combines with the code and
				// fpCode conditions as one AND term. For ["foroosh","cylenia"] it becomes "(
				// factorHeader.factorType = 'foroosh'  or factorHeader.factorType = 'cylenia' )".
				factorLines = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType,factorHeader.takhfiftypeAll,factorHeader.takhfifPriceAll,factorHeader.pk as headerPK,products.pk as productPK,products.type as productType,factorBody.depoPK, factorBody.pk as factorBodyPK, * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where factorHeader.code = " + factorCodeValue.ToString() + " and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and " + factorTypeFilter);
				// Only lines whose product type is 1 or 4 get a grid row; the grid is sized from
				// this count before it is filled.
				int productCount = 0;
				for (int j = 0; j < factorLines.Rows.Count; j++)
				{
					if (factorLines.Rows[j]["producttype"].ToString() == "1" || factorLines.Rows[j]["producttype"].ToString() == "4")
					{
						productCount++;
					}
				}
				// Returning here comes before the grid and labels are cleared, so earlier results
				// stay on screen.
				if (productCount <= 0)
				{
					return;
				}
				// The first row stands for the whole invoice: its type and header key are read
				// once and drive the editor button.
				source = factorLines.Rows[0]["factorType"].ToString();
				factorPK = Convert.ToInt64(factorLines.Rows[0]["headerPK"]);
				// label22.Text holds the raw running total during the loop and is parsed again on
				// each row, so it must start at "0".
				label22.Text = "0";
				((Control)label2).Text = string.Empty;
				double averagePrice = 0.0;
				((DataGridView)grid1).Rows.Clear();
				((DataGridView)grid1).Rows.Add(productCount);
				double profit = 0.0;
				// A separate row counter is needed because skipped non-product lines advance k but
				// not the grid index.
				int row = 0;
				for (int k = 0; k < factorLines.Rows.Count; k++)
				{
					if (!(factorLines.Rows[k]["producttype"].ToString() == "1") && !(factorLines.Rows[k]["producttype"].ToString() == "4"))
					{
						continue;
					}
					// Type 1 profit comes from SZCalc using warehouse, product, quantity,
					// totalPrice2, date and invoice type; type 4 counts the line's whole
					// totalPrice3 as profit.
					if (factorLines.Rows[k]["productType"].ToString() == "1")
					{
						profit = Public.Class1.SZCalc(false, Convert.ToInt64(factorLines.Rows[k]["depoPK"]), Convert.ToInt64(factorLines.Rows[k]["productPK"]), Convert.ToDouble(factorLines.Rows[k]["quantity"]), Convert.ToDouble(factorLines.Rows[k]["totalPrice2"]), factorLines.Rows[k]["date"].ToString(), factorLines.Rows[k]["factorType"].ToString());
					}
					else if (factorLines.Rows[k]["productType"].ToString() == "4")
					{
						profit = Convert.ToDouble(factorLines.Rows[k]["totalPrice3"]);
					}
					DataTable purchaseAverage = new DataTable();
					purchaseAverage = Public.DBManagement.MainAction.PublicSelect("select avg(totalPrice1) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk  where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + factorLines.Rows[k]["productPK"]?.ToString() + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore')");
					((DataGridView)grid1)["productName", row].Tag = factorLines.Rows[k]["productPK"].ToString();
					((DataGridView)grid1)["productName", row].Value = factorLines.Rows[k]["name"].ToString();
					averagePrice = ((purchaseAverage.Rows[0]["totalPrice"] != DBNull.Value) ? Convert.ToDouble(purchaseAverage.Rows[0]["totalPrice"]) : 0.0);
					((DataGridView)grid1)["sz", row].Tag = profit;
					((DataGridView)grid1)["sz", row].Value = Public.Class1.money(profit.ToString());
					// Adds the raw profit kept in the Tag, not the formatted cell text, so the
					// money formatting never gets parsed back.
					label22.Text = Convert.ToString(Convert.ToDouble(label22.Text) + Convert.ToDouble(((DataGridView)grid1)["sz", row].Tag));
					row++;
				}
				// From here the Tag holds the numeric total and the Text is only for display.
				label22.Tag = label22.Text;
				DataTable factorTotal = new DataTable();
				// Sum of totalPrice3 over this invoice's 'factor' lines, used only as the base for
				// a percentage discount.
				factorTotal = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorHeader.code = " + factorCodeValue.ToString() + " and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and factorBody.recordType = 'factor'");
				// Invoice-wide discount type 1 subtracts takhfifPriceAll as a flat amount; for
				// example, a profit total of 500 with takhfifPriceAll 40 becomes 460.
				if (factorLines.Rows[0]["takhfifTypeAll"].ToString() == "1")
				{
					label22.Tag = Convert.ToDouble(label22.Tag) - Convert.ToDouble(factorLines.Rows[0]["takhfifPriceAll"]);
				}
				// Type 2 treats takhfifPriceAll as a percent of the invoice total; with a profit
				// total of 500, a discount of 10 and an invoice total of 2000 it gives 500 - 10 *
				// 2000 / 100 = 300.
				if (factorLines.Rows[0]["takhfifTypeAll"].ToString() == "2")
				{
					label22.Tag = Convert.ToDouble(label22.Tag) - Convert.ToDouble(factorLines.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(factorTotal.Rows[0]["totalPrice"]) / 100.0;
				}
				label22.Text = label22.Tag.ToString();
				label22.Text = Public.Class1.money(label22.Text);
				// The sign of the discounted total picks the verdict text and colour: green above
				// zero, red below zero, black at exactly zero.
				if (Convert.ToDouble(label22.Tag) > 0.0)
				{
					((Control)label2).Text = "سود";
					((Control)label2).ForeColor = Color.Green;
				}
				if (Convert.ToDouble(label22.Tag) < 0.0)
				{
					((Control)label2).Text = "زیان";
					((Control)label2).ForeColor = Color.Red;
				}
				if (Convert.ToDouble(label22.Tag) == 0.0)
				{
					((Control)label2).Text = "خنثی";
					((Control)label2).ForeColor = Color.Black;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before its child controls; each key goes to the
		/// global hotkey handler first. Escape closes, F2 loads, F5 opens the invoice list and
		/// Ctrl+E exports.
		/// </summary>
		private void SZFactor_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
			if (e.KeyCode == Keys.F2)
			{
				((DevComponents.DotNetBar.PopupItemControl)buttonX1).PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				((DevComponents.DotNetBar.PopupItemControl)buttonX2).PerformClick();
			}
			if (e.KeyCode == Keys.E && e.Control)
			{
				toolStripButton2.PerformClick();
			}
		}

		private void nTextBox2_Enter(object sender, EventArgs e)
		{
			((Control)nTextBox2).BackColor = Color.Yellow;
		}

		private void nTextBox2_Leave(object sender, EventArgs e)
		{
			((Control)nTextBox2).BackColor = Color.White;
		}

		/// <summary>
		/// Enter in the number box only moves focus to the load button; a second Enter presses it.
		/// </summary>
		private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				((Control)buttonX1).Focus();
			}
		}

		/// <summary>
		/// Opens the product card for the selected row, using the product key stored in the name
		/// cell's Tag, over fixed date bounds. It needs the CardexOneProduct permission and at
		/// least one contact in the current fpCode, and all of those contacts are passed.
		/// </summary>
		private void Grid1_Select()
		{
			if (((DataGridView)grid1).CurrentCell == null)
			{
				return;
			}
			if (Public.Class1.HasAccess("CardexOneProduct"))
			{
				DataTable dataTable = new DataTable();
				dataTable = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());
				if (dataTable.Rows.Count >= 1)
				{
					ArrayList contactPKs = new ArrayList();
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						contactPKs.Add(dataTable.Rows[i]["pk"]);
					}
					DataTable carInDt = new DataTable();
					new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(((DataGridView)grid1)["productName", ((DataGridView)grid1).CurrentCell.RowIndex].Tag), "1300/01/01", "1450/01/01", contactPKs, true, carInDt, true).ShowDialog();
				}
			}
			else
			{
				MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Applies the shared grid styling when the form first loads.
		/// </summary>
		private void SZFactor_Load(object sender, EventArgs e)
		{
			Public.Class1 class1 = new Public.Class1();
			class1.GridTemplate(grid1, "public");
		}

		/// <summary>
		/// Activation runs each time the form gains focus; zeroing factorcode before the click
		/// keeps a later activation from loading the same invoice again.
		/// </summary>
		private void SZFactor_Activated(object sender, EventArgs e)
		{
			if (factorcode != 0L)
			{
				((Control)nTextBox2).Text = factorcode.ToString();
				factorcode = 0L;
				((DevComponents.DotNetBar.PopupItemControl)buttonX1).PerformClick();
			}
		}

		/// <summary>
		/// Opens the invoice list modally for the sale types foroosh and cylenia.
		/// </summary>
		private void buttonX2_Click(object sender, EventArgs e)
		{
			ArrayList factorType = new ArrayList
			{
				"foroosh",
				"cylenia"
			};
			new Public.FactorsList(factorType, "1300/01/01", "1450/01/01", "szfactor", 0L).ShowDialog();
		}

		/// <summary>
		/// Opens the editor for the loaded invoice, chosen by source: foroosh or bkharid opens
		/// MainFormFactor, cylenia opens KhadamatFactor, and other values do nothing. Either path
		/// reloads this report afterwards, so edits show in the profit figures.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				if (source == "foroosh" || source == "bkharid")
				{
					if (Public.Class1.HasAccess("MainFormforoosh"))
					{
						Selletra.MainFormFactor mainFormFactor = new Selletra.MainFormFactor(factorPK, "foroosh");
						// Show returns at once, so the reload below is tied to the invoice window
						// closing. In the cylenia branch, ShowDialog makes the reload wait
						// until the window is closed.
						mainFormFactor.FormClosed += (s, args) =>
						{
							// Skips the reload if this report was closed while the invoice window
							// was still open.
							if (!IsDisposed)
							{
								((DevComponents.DotNetBar.PopupItemControl)buttonX1).PerformClick();
							}
						};
						mainFormFactor.Show();
					}
					else
					{
						MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (source == "cylenia")
				{
					if (Public.Class1.HasAccess("KhadamatFactor"))
					{
						CyleNia.KhadamatFactor khadamatFactor = new CyleNia.KhadamatFactor(factorPK);
						// The static dPK1 is set in addition to the constructor argument before
						// the dialog opens.
						CyleNia.KhadamatFactor.dPK1 = factorPK;
						khadamatFactor.ShowDialog();
						((DevComponents.DotNetBar.PopupItemControl)buttonX1).PerformClick();
					}
					else
					{
						MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Grid1_Select();
			}
		}

		private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Exports the grid's rows to Excel; Ctrl+E reaches the same handler from the form's key
		/// handler.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			Public.Class1.ExportToExcel(grid1);
		}

		private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Grid1_Select();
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
		/// Builds the search panel, the grid with its hidden pk column, the total and verdict
		/// labels and the toolbar. It also wires every handler and turns on KeyPreview, which the
		/// form-wide shortcuts need.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle val = new DataGridViewCellStyle();
			DataGridViewCellStyle val2 = new DataGridViewCellStyle();
			DataGridViewCellStyle val3 = new DataGridViewCellStyle();
			DataGridViewCellStyle val4 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SZFactor));
			DataGridViewCellStyle val5 = new DataGridViewCellStyle();
			DataGridViewCellStyle val6 = new DataGridViewCellStyle();
			groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			buttonX2 = new DevComponents.DotNetBar.ButtonX();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			nTextBox2 = new NumericTextBox.NTextBox();
			label1 = new Label();
			grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			label22 = new Label();
			label2 = new Label();
			toolStrip1 = new ToolStrip();
			toolStripButton3 = new ToolStripButton();
			toolStripButton1 = new ToolStripSeparator();
			toolStripButton2 = new ToolStripButton();
			productName = new DataGridViewTextBoxColumn();
			sz = new DataGridViewTextBoxColumn();
			pk = new DataGridViewTextBoxColumn();
			((Control)groupPanel1).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
			((Control)toolStrip1).SuspendLayout();
			((Control)this).SuspendLayout();
			((DevComponents.DotNetBar.PanelControl)groupPanel1).CanvasColor = SystemColors.Control;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)4;
			((Control)groupPanel1).Controls.Add((Control)buttonX2);
			((Control)groupPanel1).Controls.Add((Control)buttonX1);
			((Control)groupPanel1).Controls.Add((Control)nTextBox2);
			((Control)groupPanel1).Controls.Add(label1);
			groupPanel1.DisabledBackColor = Color.Empty;
			((Control)groupPanel1).Location = new Point(12, 66);
			((Control)groupPanel1).Name = "groupPanel1";
			((Control)groupPanel1).Size = new Size(994, 77);
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BackColor = Color.White;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BackColor2 = Color.FromArgb(222, 234, 255);
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BackColorGradientAngle = 90;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderBottomWidth = 1;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderLeftWidth = 1;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderRightWidth = 1;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.BorderTopWidth = 1;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.CornerDiameter = 4;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.PanelControl)groupPanel1).StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((Control)groupPanel1).TabIndex = 0;
			((Control)buttonX2).AccessibleRole = AccessibleRole.PushButton;
			buttonX2.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
			((Control)buttonX2).Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)buttonX2).Location = new Point(442, 18);
			((Control)buttonX2).Name = "buttonX2";
			((Control)buttonX2).RightToLeft = RightToLeft.Yes;
			((Control)buttonX2).Size = new Size(136, 35);
			((DevComponents.DotNetBar.PopupItemControl)buttonX2).Style = (DevComponents.DotNetBar.eDotNetBarStyle)3;
			((Control)buttonX2).TabIndex = 66;
			((Control)buttonX2).Text = "لیست فاکتورها (F5)";
			((Control)buttonX2).Click += new EventHandler(buttonX2_Click);
			((Control)buttonX1).AccessibleRole = AccessibleRole.PushButton;
			buttonX1.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
			((Control)buttonX1).Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)buttonX1).Location = new Point(15, 18);
			((Control)buttonX1).Name = "buttonX1";
			((Control)buttonX1).Size = new Size(163, 35);
			((DevComponents.DotNetBar.PopupItemControl)buttonX1).Style = (DevComponents.DotNetBar.eDotNetBarStyle)3;
			((Control)buttonX1).TabIndex = 65;
			((Control)buttonX1).Text = "(F2)  مشاهده";
			((Control)buttonX1).Click += new EventHandler(buttonX1_Click);
			nTextBox2.DigitGroup = false;
			((Control)nTextBox2).Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)nTextBox2).ForeColor = Color.Navy;
			((Control)nTextBox2).Location = new Point(584, 17);
			nTextBox2.Mode = NumericTextBox.NTextBox.TextBoxMode.GeneralText;
			((Control)nTextBox2).Name = "nTextBox2";
			((Control)nTextBox2).Size = new Size(154, 36);
			((Control)nTextBox2).TabIndex = 64;
			((TextBox)nTextBox2).TextAlign = HorizontalAlignment.Center;
			((Control)nTextBox2).Enter += new EventHandler(nTextBox2_Enter);
			((Control)nTextBox2).KeyDown += new KeyEventHandler(nTextBox2_KeyDown);
			((Control)nTextBox2).Leave += new EventHandler(nTextBox2_Leave);
			((Control)label1).BackColor = Color.Transparent;
			((Control)label1).Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)label1).Location = new Point(744, 21);
			((Control)label1).Name = "label1";
			((Control)label1).Size = new Size(228, 28);
			((Control)label1).TabIndex = 63;
			((Control)label1).Text = "شماره فاکتور را وارد نمائید";
			((DataGridView)grid1).AllowUserToAddRows = false;
			val.BackColor = Color.WhiteSmoke;
			((DataGridView)grid1).AlternatingRowsDefaultCellStyle = val;
			((DataGridView)grid1).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			((DataGridView)grid1).AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			((DataGridView)grid1).BackgroundColor = Color.Gainsboro;
			val2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			val2.BackColor = SystemColors.Control;
			val2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			val2.ForeColor = SystemColors.WindowText;
			val2.SelectionBackColor = SystemColors.Highlight;
			val2.SelectionForeColor = SystemColors.WindowText;
			val2.WrapMode = DataGridViewTriState.True;
			((DataGridView)grid1).ColumnHeadersDefaultCellStyle = val2;
			((DataGridView)grid1).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			((DataGridView)grid1).Columns.AddRange(productName, sz, pk);
			val3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			val3.BackColor = SystemColors.Window;
			val3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			val3.ForeColor = SystemColors.WindowText;
			val3.SelectionBackColor = SystemColors.Highlight;
			val3.SelectionForeColor = SystemColors.WindowText;
			val3.WrapMode = DataGridViewTriState.False;
			((DataGridView)grid1).DefaultCellStyle = val3;
			((DataGridView)grid1).EnableHeadersVisualStyles = false;
			((DataGridView)grid1).GridColor = Color.FromArgb(169, 181, 229);
			((Control)grid1).Location = new Point(12, 149);
			((Control)grid1).Name = "grid1";
			((Control)grid1).RightToLeft = RightToLeft.Yes;
			val4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			val4.BackColor = SystemColors.Control;
			val4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			val4.ForeColor = SystemColors.WindowText;
			val4.SelectionBackColor = SystemColors.Highlight;
			val4.SelectionForeColor = SystemColors.WindowText;
			val4.WrapMode = DataGridViewTriState.True;
			((DataGridView)grid1).RowHeadersDefaultCellStyle = val4;
			((DataGridView)grid1).RowHeadersVisible = false;
			((DataGridView)grid1).RowHeadersWidth = 5;
			((DataGridView)grid1).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			((Control)grid1).Size = new Size(994, 522);
			((Control)grid1).TabIndex = 59;
			((DataGridView)grid1).CellContentClick += new DataGridViewCellEventHandler(grid1_CellContentClick);
			((Control)grid1).KeyDown += new KeyEventHandler(grid1_KeyDown);
			((Control)grid1).MouseDoubleClick += new MouseEventHandler(grid1_MouseDoubleClick);
			((Control)label22).BackColor = Color.Gainsboro;
			((Label)label22).BorderStyle = BorderStyle.FixedSingle;
			((Control)label22).Font = new Font("B Traffic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)label22).ForeColor = Color.Black;
			((Control)label22).Location = new Point(12, 679);
			((Control)label22).Name = "label22";
			((Control)label22).Size = new Size(273, 34);
			((Control)label22).TabIndex = 60;
			((Control)label22).Text = "0";
			((Label)label22).TextAlign = ContentAlignment.MiddleCenter;
			((Control)label2).BackColor = Color.White;
			((Label)label2).BorderStyle = BorderStyle.FixedSingle;
			((Control)label2).Font = new Font("B Traffic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((Control)label2).ForeColor = Color.Black;
			((Control)label2).Location = new Point(441, 679);
			((Control)label2).Name = "label2";
			((Control)label2).Size = new Size(273, 34);
			((Control)label2).TabIndex = 61;
			((Label)label2).TextAlign = ContentAlignment.MiddleCenter;
			((Control)toolStrip1).BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
			((Control)toolStrip1).BackgroundImageLayout = ImageLayout.Stretch;
			((ToolStrip)toolStrip1).ImageScalingSize = new Size(32, 32);
			((ToolStrip)toolStrip1).Items.AddRange(new ToolStripItem[3]
			{
				toolStripButton3,
				toolStripButton1,
				toolStripButton2
			});
			((Control)toolStrip1).Location = new Point(0, 0);
			((Control)toolStrip1).Name = "toolStrip1";
			((Control)toolStrip1).RightToLeft = RightToLeft.Yes;
			((Control)toolStrip1).Size = new Size(1018, 63);
			((Control)toolStrip1).TabIndex = 62;
			((Control)toolStrip1).Text = "toolStrip1";
			((ToolStripItem)toolStripButton3).Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((ToolStripItem)toolStripButton3).ForeColor = Color.Black;
			((ToolStripItem)toolStripButton3).Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
			((ToolStripItem)toolStripButton3).ImageTransparentColor = Color.Magenta;
			((ToolStripItem)toolStripButton3).Name = "toolStripButton3";
			((ToolStripItem)toolStripButton3).Size = new Size(93, 60);
			((ToolStripItem)toolStripButton3).Text = "مشاهده فاکتور";
			((ToolStripItem)toolStripButton3).TextImageRelation = TextImageRelation.ImageAboveText;
			((ToolStripItem)toolStripButton3).Click += new EventHandler(toolStripButton3_Click);
			((ToolStripItem)toolStripButton1).Name = "toolStripButton1";
			((ToolStripItem)toolStripButton1).Size = new Size(6, 63);
			((ToolStripItem)toolStripButton2).Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((ToolStripItem)toolStripButton2).ForeColor = Color.Black;
			((ToolStripItem)toolStripButton2).Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
			((ToolStripItem)toolStripButton2).ImageTransparentColor = Color.Magenta;
			((ToolStripItem)toolStripButton2).Name = "toolStripButton2";
			((ToolStripItem)toolStripButton2).Size = new Size(43, 60);
			((ToolStripItem)toolStripButton2).Text = "اکسل";
			((ToolStripItem)toolStripButton2).TextImageRelation = TextImageRelation.ImageAboveText;
			((ToolStripItem)toolStripButton2).ToolTipText = "Ctrl + E";
			((ToolStripItem)toolStripButton2).Click += new EventHandler(toolStripButton2_Click);
			val5.Font = new Font("B Mitra", 18f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((DataGridViewColumn)productName).DefaultCellStyle = val5;
			((DataGridViewColumn)productName).FillWeight = 70f;
			((DataGridViewColumn)productName).HeaderText = "نام کالا";
			((DataGridViewColumn)productName).Name = "productName";
			((DataGridViewColumn)productName).ReadOnly = true;
			val6.Font = new Font("B Mitra", 18f, FontStyle.Bold, GraphicsUnit.Point, 178);
			((DataGridViewColumn)sz).DefaultCellStyle = val6;
			((DataGridViewColumn)sz).FillWeight = 30f;
			((DataGridViewColumn)sz).HeaderText = "سود / زیان";
			((DataGridViewColumn)sz).Name = "sz";
			((DataGridViewColumn)sz).ReadOnly = true;
			((DataGridViewColumn)pk).HeaderText = "Column1";
			((DataGridViewColumn)pk).Name = "pk";
			((DataGridViewColumn)pk).Visible = false;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			((Control)this).BackColor = Color.WhiteSmoke;
			((Form)this).ClientSize = new Size(1018, 722);
			((Control)this).Controls.Add((Control)toolStrip1);
			((Control)this).Controls.Add((Control)label2);
			((Control)this).Controls.Add((Control)label22);
			((Control)this).Controls.Add((Control)grid1);
			((Control)this).Controls.Add((Control)groupPanel1);
			((Form)this).FormBorderStyle = FormBorderStyle.FixedSingle;
			((Form)this).KeyPreview = true;
			((Form)this).MaximizeBox = false;
			((Form)this).MinimizeBox = false;
			((Control)this).Name = "SZFactor";
			((Form)this).StartPosition = FormStartPosition.CenterScreen;
			((Control)this).Text = "سود و زیان فاکتورها";
			((Form)this).Activated += new EventHandler(SZFactor_Activated);
			((Form)this).Load += new EventHandler(SZFactor_Load);
			((Control)this).KeyDown += new KeyEventHandler(SZFactor_KeyDown);
			((Control)groupPanel1).ResumeLayout(false);
			((Control)groupPanel1).PerformLayout();
			((System.ComponentModel.ISupportInitialize)grid1).EndInit();
			((Control)toolStrip1).ResumeLayout(false);
			((Control)toolStrip1).PerformLayout();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}
