/*
 * Lets the user recompute the value stored in products.minForooshPriceArz for a set of products
 * and write the results back, logging each write to UsersHistory. The constructor keeps the
 * caller's product list and the allProducts flag. The Shown event fills grid1 through
 * Grid1_Refresh, and the user then ticks rows, filters them with textBox4 and types an amount or
 * percent in textBox1. buttonX1_Click fills the unbound minPrice2 and changeValue cells of every
 * ticked row using one of eight radio-button combinations, and MasterTemplate_CellValidated
 * recomputes them when minPrice2 is edited by hand. In those cells Tag holds the bare number and
 * Value the text shown, and buttonX2_Click, also reached with F2, issues the form's only update
 * statement from the minPrice2 Tag.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System;
namespace Dossiers.Products
{
	public class ChangePriceCPArzi : System.Windows.Forms.Form
	{
		/// <summary>
		/// When true, Grid1_Refresh loads every product of the current fpCode with type 1 and
		/// ignores productsList.
		/// </summary>
		private bool allProducts;
		private Telerik.WinControls.UI.RadGridView grid1;
		private Telerik.WinControls.UI.RadGridView MasterTemplate;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label5;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		/// <summary>
		/// Despite its name this is a StatusStrip, and its only item is pBar1.
		/// </summary>
		private System.Windows.Forms.StatusStrip ProgressBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		/// <summary>
		/// Shown only while buttonX1_Click or buttonX2_Click walks the grid rows, with Value set to
		/// the index of the row being handled.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar pBar1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripButton7;
		/// <summary>
		/// The constructor replaces this empty table with the caller's table, whose rows must carry
		/// a pk column convertible to Int64.
		/// </summary>
		private DataTable productsList = new DataTable();
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		/// <summary>
		/// Both arguments are stored before the controls are built, and they are only read later,
		/// when Shown triggers Grid1_Refresh.
		/// </summary>
		public ChangePriceCPArzi(DataTable productsList, bool allProducts)
		{
			this.productsList = productsList;
			this.allProducts = allProducts;
			this.InitializeComponent();
		}
		/// <summary>
		/// Builds one SELECT whose column aliases match the grid FieldNames (arzPK1 feeds the
		/// hidden arzPK column, minPrice1 the current-price column) and binds the result to grid1.
		/// </summary>
		private void Grid1_Refresh()
		{
			DataTable dt = new DataTable();
			if (this.allProducts)
			{
				// The left join keeps products that have no matching arz row, and for those rows
				// arzPK1 and arzName come back as DBNull.
				dt = Public.DBManagement.MainAction.PublicSelect("select arz.pk as arzPK1,arz.name as arzName,products.pk,products.code,products.name,products.serialNo,minForooshPriceArz as minPrice1 from products left join arz on arz.pk = products.arzPK where products.fpCode = " + Public.PublicVars.fpCode + " and products.type = 1 order by products.name");
			}
			else
			{
				// Builds a bracketed OR list from the pk values. For example, pks 5 and 9 give " (
				// products.pk = 5 or products.pk =  9) ", and each pk passes through
				// Convert.ToInt64 before being appended.
				string substring = string.Empty;
				for (int i = 0; i < this.productsList.Rows.Count; i++)
				{
					if (i == 0)
					{
						substring = substring + " ( products.pk = " + System.Convert.ToInt64(this.productsList.Rows[i]["pk"]);
					}
					else
					{
						substring = substring + " or products.pk =  " + System.Convert.ToInt64(this.productsList.Rows[i]["pk"]);
					}
				}
				substring += ") ";
				// Same columns as the allProducts query, with the pk list added to the where
				// clause.
				dt = Public.DBManagement.MainAction.PublicSelect("select arz.pk as arzPK1,arz.name as arzName,products.pk,products.code,products.name,serialNo,minForooshPriceArz as minPrice1 from products left join arz on arz.pk = products.arzPK where products.fpCode = " + Public.PublicVars.fpCode + " and " + substring + " and products.type = 1 order by products.name");
			}
			this.grid1.DataSource = dt;
		}
		private void MinPriceCP_Load(object sender, System.EventArgs e)
		{
			// Appends the current fpName and userName to the designer title, separated by dashes.
			base.Text = base.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
		}
		private void MinPriceCP_Shown(object sender, System.EventArgs e)
		{
			// The grid is filled when the form is first displayed, after Load has already set the
			// title.
			this.Grid1_Refresh();
		}
		/// <summary>
		/// Runs after any cell is validated, but acts only when the current column is minPrice2. It
		/// normalises the entered value and then derives changeValue as a whole-number percentage
		/// of minPrice1.
		/// </summary>
		private void MasterTemplate_CellValidated(object sender, Telerik.WinControls.UI.CellValidatedEventArgs e)
		{
			if (((Telerik.WinControls.UI.GridViewColumn)this.grid1.Columns["minPrice2"]).IsCurrent && this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value != null)
			{
				// Non-numeric input is replaced by 0 in both Value and Tag, so buttonX2_Click will
				// skip the row because its Tag is not above zero.
				if (!Public.Class1.IsNumber((this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value).ToString()))
				{
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value = 0;
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag = 0;
				}
				else if (this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value != null && System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value) > 0.0)
				{
					// A positive entry keeps its text with commas removed in Tag, which
					// buttonX2_Click later converts to the stored price, and Value is replaced by
					// the text money returns for that Tag.
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag = (this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value).ToString().Replace(",", "");
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag).ToString());
				}
				else
				{
					// Zero or negative entries keep only the comma-stripped text in Tag and leave
					// Value as typed.
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag = (this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value).ToString().Replace(",", "");
				}
			}
			// Runs only for a positive value. For example, minPrice1 200 and an entry of 250 give
			// round(250 * 100 / 200 - 100) = 25, shown as "25 % " in black, while 150 gives -25 in
			// red.
			if (((Telerik.WinControls.UI.GridViewColumn)this.grid1.Columns["minPrice2"]).IsCurrent && this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value != null && System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Value) > 0.0)
			{
				this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["changeValue"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice1"].Value) - 100.0);
				this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["changeValue"].Value = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["minPrice1"].Value) - 100.0) + " % ";
				if (System.Convert.ToDouble(this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["changeValue"].Tag) < 0.0)
				{
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
				}
			}
		}
		/// <summary>
		/// Space toggles the tik cell of the current row, paints the first three cells (tik, code,
		/// name in column order) yellow when ticked or white when cleared, and then moves to the
		/// next row.
		/// </summary>
		private void MasterTemplate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Space)
			{
				try
				{
					if (this.grid1.Rows.Count > 0)
					{
						if (!System.Convert.ToBoolean((this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["tik"].Value)))
						{
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["tik"].Value = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[0].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[1].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[2].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.Yellow;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.Yellow;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.Yellow;
						}
						else
						{
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells["tik"].Value = false;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[0].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[1].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[2].Style.CustomizeFill = true;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.White;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
							this.grid1.Rows[(this.grid1.CurrentCell).RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.White;
						}
						try
						{
							// On the last row the current row stays where it is. Any error while
							// moving is swallowed so that the toggle itself still counts.
							if (this.grid1.Rows.Count - 1 == (this.grid1.CurrentCell).RowIndex)
							{
								this.grid1.CurrentRow = this.grid1.Rows[(this.grid1.CurrentCell).RowIndex];
							}
							else
							{
								this.grid1.CurrentRow = this.grid1.Rows[(this.grid1.CurrentCell).RowIndex + 1];
							}
						}
						catch
						{
						}
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Filters grid1 by showing only rows whose name or serialNo contains the trimmed search
		/// text. The comparison is ordinal and case-sensitive, as string.Contains is.
		/// </summary>
		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			// Empty text shows every row and returns early, which also keeps the Substring call
			// below from running on a zero-length string.
			if (this.textBox4.Text == string.Empty)
			{
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					this.grid1.Rows[i].IsVisible = true;
				}
				return;
			}
			// When the last typed character is the first one, every occurrence of it is replaced
			// with the second and the caret goes to the end. Setting Text raises this handler
			// again, and that second run filters with the replaced text and does not repeat the
			// replacement.
			if (this.textBox4.Text.Substring(this.textBox4.Text.Length - 1, 1) == "ی")
			{
				this.textBox4.Text = this.textBox4.Text.Replace("ی", "ي");
				this.textBox4.Select(this.textBox4.Text.Length, 1);
			}
			// Rows are hidden through IsVisible only, so hidden rows stay in Rows and are still
			// handled by the tick buttons and both save buttons.
			for (int j = 0; j < this.grid1.Rows.Count; j++)
			{
				if ((this.grid1.Rows[j].Cells["name"].Value.ToString().Contains(this.textBox4.Text.Trim())) || (this.grid1.Rows[j].Cells["serialNo"].Value.ToString().Contains(this.textBox4.Text.Trim())))
				{
					this.grid1.Rows[j].IsVisible = true;
				}
				else
				{
					this.grid1.Rows[j].IsVisible = false;
				}
			}
		}
		/// <summary>
		/// Together with textBox4_Leave this highlights the search box only while it has focus.
		/// </summary>
		private void textBox4_Enter(object sender, System.EventArgs e)
		{
			this.textBox4.BackColor = System.Drawing.Color.Yellow;
		}
		private void textBox4_Leave(object sender, System.EventArgs e)
		{
			this.textBox4.BackColor = System.Drawing.Color.White;
		}
		/// <summary>
		/// The Down arrow moves focus from the search box into the grid.
		/// </summary>
		private void textBox4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				this.grid1.Focus();
			}
		}
		/// <summary>
		/// Computes a preview for every ticked row without touching the database. radioButton1 or
		/// radioButton2 picks add or subtract, radioButton4 or radioButton3 picks percent or fixed
		/// amount, and radioButton5 or radioButton6 picks minPrice1 or the first value returned by
		/// GetPriceLastKharidArzi as the base. Each pair sits in its own group panel, so one branch
		/// runs per row.
		/// </summary>
		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.pBar1.Maximum = this.grid1.Rows.Count;
				this.pBar1.Visible = true;
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					this.pBar1.Value = i;
					// The textBox1 check sits inside this test, so when no row is ticked an
					// invalid entry goes unreported and nothing changes.
					if (System.Convert.ToBoolean(this.grid1.Rows[i].Cells["tik"].Value))
					{
						// The input is validated for each ticked row. An invalid entry shows the
						// message once, clears textBox1 and ends the loop.
						if (Public.Class1.IsNumber(this.textBox1.Text))
						{
							if (this.radioButton1.Checked)
							{
								if (this.radioButton4.Checked)
								{
									if (this.radioButton5.Checked)
									{
										// Percent increase on the current price. For example, 10
										// on 200 gives changeAmount = 20 and a new price of 220. Tag is
										// rounded, but the displayed money text is not.
										double changeAmount = System.Convert.ToDouble(this.textBox1.Text.Trim()) * System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) / 100.0;
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) + changeAmount);
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((changeAmount + System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value)).ToString());
										// In percent modes changeValue shows the entered percent
										// itself rather than a ratio recomputed against minPrice1.
										this.grid1.Rows[i].Cells["changeValue"].Tag = this.textBox1.Text.Trim();
										this.grid1.Rows[i].Cells["changeValue"].Value = this.textBox1.Text.Trim() + " % ";
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}
									// Uses the first value returned by GetPriceLastKharidArzi as
									// the base instead of minPrice1, so the percent shown relates
									// to that base.
									if (this.radioButton6.Checked)
									{
										// The new array is replaced by each call's result. Element
										// 1 is read as an arzPK and element 0 as the base price.
										string[] arziPriceAndPkList = new string[3];

										// An empty arzPK cell, as a DBNull from the left join
										// gives, is first filled by a lookup with 0 as the third
										// argument. A null or empty element 1 stores 0, and
										// buttonX2_Click then skips the row.
										if (((this.grid1.Rows[i].Cells["arzPK"].Value).ToString() == string.Empty))
										{
											arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), 0);
											if (arziPriceAndPkList[1] == null)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
											else if (arziPriceAndPkList[1] != string.Empty)
											{
												// The cell now holds a string, which Convert.ToInt64
												// parses on the next line.
												this.grid1.Rows[i].Cells["arzPK"].Value = (arziPriceAndPkList[1]);
											}
											else
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
										}
										arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value));

										double t = System.Convert.ToDouble(arziPriceAndPkList[0]);

										// For example, a base of 80 and an input of 10 give
										// changeAmount = 8 and a minPrice2 Tag of 88.
										double changeAmount = System.Convert.ToDouble(this.textBox1.Text.Trim()) * t / 100.0;
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(t + changeAmount);
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((changeAmount + t).ToString());
										this.grid1.Rows[i].Cells["changeValue"].Tag = this.textBox1.Text.Trim();
										this.grid1.Rows[i].Cells["changeValue"].Value = this.textBox1.Text.Trim() + " % ";
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}
								}
								if (this.radioButton3.Checked)
								{
									if (this.radioButton5.Checked)
									{
										// The test compares text with "0", so only a value that
										// prints exactly as 0 takes the zero branch. For that row
										// both cells are set to 0 instead of computing a
										// percentage that divides by minPrice1.
										if ((this.grid1.Rows[i].Cells["minPrice1"].Value).ToString() != "0")
										{
											// For example, minPrice1 200 and input 30 give a Tag
											// of 230 and round(230 * 100 / 200 - 100) = 15
											// percent.
											this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) + System.Convert.ToDouble(this.textBox1.Text.Trim()));
											this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());
											this.grid1.Rows[i].Cells["changeValue"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0);
											this.grid1.Rows[i].Cells["changeValue"].Value = (this.grid1.Rows[i].Cells["changeValue"].Tag).ToString() + " % ";
											if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
											{
												this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
											}
											else
											{
												this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
											}
										}
										else
										{
											this.grid1.Rows[i].Cells["minPrice2"].Tag = 0;
											this.grid1.Rows[i].Cells["minPrice2"].Value = "0";
											this.grid1.Rows[i].Cells["changeValue"].Tag = 0;
											this.grid1.Rows[i].Cells["changeValue"].Value = "0";
										}
									}
									if (this.radioButton6.Checked)
									{
										string[] arziPriceAndPkList = new string[3];

										if (((this.grid1.Rows[i].Cells["arzPK"].Value).ToString() == string.Empty))
										{
											arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), 0);
											if (arziPriceAndPkList[1] == null)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
											else if (arziPriceAndPkList[1] != string.Empty)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = (arziPriceAndPkList[1]);
											}
											else
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
										}
										arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value));

										double t = System.Convert.ToDouble(arziPriceAndPkList[0]);

										// The amount is added to the looked-up base, but the
										// percentage below is still measured against minPrice1.
										// For example, base 80, input 20 and minPrice1 200 give
										// 100 and round(50 - 100) = -50, shown in red.
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(t + System.Convert.ToDouble(this.textBox1.Text.Trim()));
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());
										this.grid1.Rows[i].Cells["changeValue"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0);
										this.grid1.Rows[i].Cells["changeValue"].Value = (this.grid1.Rows[i].Cells["changeValue"].Tag).ToString() + " % ";
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}
								}
							}
							// Mirrors the increase branches with subtraction. Here Value is always
							// built from the rounded Tag.
							if (this.radioButton2.Checked)
							{
								if (this.radioButton4.Checked)
								{
									if (this.radioButton5.Checked)
									{
										// For example, 10 percent of 200 gives changeAmount = 20
										// and a Tag of 180, and changeValue becomes "-10", shown
										// as " - 10 % ".
										double changeAmount = System.Convert.ToDouble(this.textBox1.Text.Trim()) * System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) / 100.0;
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - changeAmount);
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());
										this.grid1.Rows[i].Cells["changeValue"].Tag = "-" + this.textBox1.Text.Trim();
										this.grid1.Rows[i].Cells["changeValue"].Value = " - " + this.textBox1.Text.Trim() + " % ";
										// A leading minus makes any positive input red, while an
										// input of 0 yields "-0", which is not below zero and so
										// stays black.
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}

									if (this.radioButton6.Checked)
									{
										string[] arziPriceAndPkList = new string[3];

										if (((this.grid1.Rows[i].Cells["arzPK"].Value).ToString() == string.Empty))
										{
											arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), 0);
											if (arziPriceAndPkList[1] == null)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
											else if (arziPriceAndPkList[1] != string.Empty)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = (arziPriceAndPkList[1]);
											}
											else
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
										}
										arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value));

										double t = System.Convert.ToDouble(arziPriceAndPkList[0]);
										// Same percent cut as the minPrice1 case, but applied to
										// the looked-up base t. A base of 80 and an input of 25
										// give 60.
										double changeAmount = System.Convert.ToDouble(this.textBox1.Text.Trim()) * t / 100.0;
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(t - changeAmount);
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());
										this.grid1.Rows[i].Cells["changeValue"].Tag = "-" + this.textBox1.Text.Trim();
										this.grid1.Rows[i].Cells["changeValue"].Value = " - " + this.textBox1.Text.Trim() + " % ";
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}
								}
								if (this.radioButton3.Checked)
								{
									if (this.radioButton5.Checked)
									{
										// The zero guard matches the increase-by-amount branch and
										// keeps the percentage below from dividing by a zero
										// minPrice1.
										if ((this.grid1.Rows[i].Cells["minPrice1"].Value).ToString() != "0")
										{
											// For example, minPrice1 200 and input 30 give 170 and
											// round(85 - 100) = -15, shown in red.
											this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - System.Convert.ToDouble(this.textBox1.Text.Trim()));
											this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());

											this.grid1.Rows[i].Cells["changeValue"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0);
											this.grid1.Rows[i].Cells["changeValue"].Value = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0) + " % ";
											if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
											{
												this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
											}
											else
											{
												this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
											}
										}
										else
										{
											this.grid1.Rows[i].Cells["minPrice2"].Tag = 0;
											this.grid1.Rows[i].Cells["minPrice2"].Value = "0";
											this.grid1.Rows[i].Cells["changeValue"].Tag = 0;
											this.grid1.Rows[i].Cells["changeValue"].Value = "0";
										}
									}
									if (this.radioButton6.Checked)
									{
										string[] arziPriceAndPkList = new string[3];

										if (((this.grid1.Rows[i].Cells["arzPK"].Value).ToString() == string.Empty))
										{
											arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), 0);
											if (arziPriceAndPkList[1] == null)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
											else if (arziPriceAndPkList[1] != string.Empty)
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = (arziPriceAndPkList[1]);
											}
											else
											{
												this.grid1.Rows[i].Cells["arzPK"].Value = 0;
											}
										}
										arziPriceAndPkList = Public.Class1.GetPriceLastKharidArzi(System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime(), System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value));

										double t = System.Convert.ToDouble(arziPriceAndPkList[0]);
										// The amount is taken from the looked-up base, while the
										// percentage is measured against minPrice1, as in the
										// increase-by-amount branch.
										this.grid1.Rows[i].Cells["minPrice2"].Tag = System.Math.Round(t - System.Convert.ToDouble(this.textBox1.Text.Trim()));
										this.grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());

										// Tag keeps the bare number for the red/black test below.
										this.grid1.Rows[i].Cells["changeValue"].Tag = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0);
										this.grid1.Rows[i].Cells["changeValue"].Value = System.Math.Round(System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) * 100.0 / System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice1"].Value) - 100.0) + " % ";
										if (System.Convert.ToDouble(this.grid1.Rows[i].Cells["changeValue"].Tag) < 0.0)
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
										}
										else
										{
											this.grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
										}
									}
								}
							}
						}
						else
						{
							System.Windows.Forms.MessageBox.Show("مبلغ یا درصدی که وارد کرده اید صحیح نمی باشد ", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
							this.textBox1.Text = string.Empty;
							this.textBox1.Focus();
							break;
						}
					}
				}
				// Also reached after the break for invalid input, so the bar is hidden in both
				// cases.
				this.pBar1.Visible = false;
			}
			catch (System.Exception ex)
			{
				// Any conversion or lookup failure stops the loop here, and rows handled before it
				// keep their preview values.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		private void textBox1_Enter(object sender, System.EventArgs e)
		{
			this.textBox1.BackColor = System.Drawing.Color.Yellow;
		}
		private void textBox1_Leave(object sender, System.EventArgs e)
		{
			this.textBox1.BackColor = System.Drawing.Color.White;
		}
		/// <summary>
		/// Enter moves focus to buttonX1 without clicking it.
		/// </summary>
		private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.buttonX1.Focus();
			}
		}
		/// <summary>
		/// The designer sets KeyPreview to true, so F2 reaches the form from any focused control
		/// and runs the same path as clicking buttonX2.
		/// </summary>
		private void MinPriceCP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F2)
			{
				this.buttonX2.PerformClick();
			}
		}
		/// <summary>
		/// After a Yes/No confirmation whose default button is No, writes every ticked row whose
		/// minPrice2 Tag is above zero and whose arzPK is nonzero. Each written row also gets a
		/// history insert, and the success message follows the loop even when no row was written.
		/// </summary>
		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید که می خواهید قیمت ها را تغییر دهید؟", "نکته مهم", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
			{
				this.pBar1.Maximum = this.grid1.Rows.Count;
				this.pBar1.Visible = true;
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					this.pBar1.Value = i;
					// Tag may hold a number from buttonX1_Click or comma-stripped text from
					// MasterTemplate_CellValidated. Both are converted here, and a row that was
					// never previewed has a null Tag and is skipped.
					if (System.Convert.ToBoolean(this.grid1.Rows[i].Cells["tik"].Value) && this.grid1.Rows[i].Cells["minPrice2"].Tag != null && System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag) > 0.0)
					{
						
						long arzPk = 0;
						// DBNull from the left join and a stored 0 both leave arzPk at 0. A row
						// whose currency was never resolved, for example one only previewed with
						// radioButton5, is therefore not written.
						if(!(this.grid1.Rows[i].Cells["arzPK"].Value is System.DBNull) && System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value) != 0)
						{
							arzPk = System.Convert.ToInt64(this.grid1.Rows[i].Cells["arzPK"].Value);
						}

						if(arzPk != 0)
						{
							// The history row is inserted just before the price update, so only
							// updated products get a log entry.
							Public.DBManagement.MainDB.UsersHistory.Reset();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
							// The log text combines the product name with the new minPrice2 Tag.
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = string.Concat("تغییر گروهی قیمت فروش ارزی : کالا : ", (this.grid1.Rows[i].Cells["Name"].Value).ToString(), " | قیمت جدید : ", (this.grid1.Rows[i].Cells["minPrice2"].Tag).ToString());
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = System.Convert.ToInt64(Public.PublicVars.userPK);
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
							Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
							Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
							double newPrice = System.Convert.ToDouble(this.grid1.Rows[i].Cells["minPrice2"].Tag);
							long productPk = System.Convert.ToInt64(this.grid1.Rows[i].Cells["pk"].Value);
							// The price is formatted with the invariant culture, so the SQL always
							// gets "." as the decimal separator whatever the UI culture. The
							// resolved arzPk is written back along with it.
							Public.DBManagement.MainAction.PublicIUD("update products set minForooshPriceArz = " + newPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",arzPK = " + arzPk +" where fpCode = " + Public.PublicVars.fpCode + " and pk = " + productPk.ToString(System.Globalization.CultureInfo.InvariantCulture));
						}
					}
				}
				this.pBar1.Visible = false;
				Public.Class1.SuccessMessage();
			}
		}
		/// <summary>
		/// Sets tik on every row, hidden ones included, without the yellow highlight that the Space
		/// key applies.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				this.grid1.Rows[i].Cells["tik"].Value = true;
			}
		}
		/// <summary>
		/// Clears tik on every row, and any cell colours set by the Space key stay as they are.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < this.grid1.Rows.Count; i++)
			{
				this.grid1.Rows[i].Cells["tik"].Value = false;
			}
		}
		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the base form release
		/// its own resources.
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
		/// Builds the controls and wires their handlers. The grid has a tik checkbox column, hidden
		/// pk and arzPK columns, minPrice1 bound to the query alias, and unbound minPrice2 and
		/// changeValue columns. radioButton1, radioButton4 and radioButton5 start checked, which
		/// makes increase by percent of minPrice1 the default mode.
		/// </summary>
		private void InitializeComponent()
		{
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dossiers.Products.ChangePriceCPArzi));
			this.grid1 = new Telerik.WinControls.UI.RadGridView();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.ProgressBar1 = new System.Windows.Forms.StatusStrip();
			this.pBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripSeparator();
			this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid1.MasterTemplate)).BeginInit();
			this.groupPanel1.SuspendLayout();
			this.ProgressBar1.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.groupPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.groupPanel4.SuspendLayout();
			base.SuspendLayout();
			this.grid1.AllowDrop = true;
			this.grid1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.grid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid1.EnableKeyMap = true;
			this.grid1.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold);
			this.grid1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grid1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.grid1.Location = new System.Drawing.Point(0, 68);
			this.grid1.MasterTemplate.AllowAddNewRow = false;
			this.grid1.MasterTemplate.AllowDeleteRow = false;
			this.grid1.MasterTemplate.AllowDragToGroup = false;
			gridViewCheckBoxColumn1.EnableExpressionEditor = false;
			gridViewCheckBoxColumn1.MinWidth = 20;
			gridViewCheckBoxColumn1.Name = "tik";
			gridViewCheckBoxColumn1.Width = 29;
			gridViewTextBoxColumn1.AllowGroup = false;
			gridViewTextBoxColumn1.AllowSort = false;
			gridViewTextBoxColumn1.EnableExpressionEditor = false;
			gridViewTextBoxColumn1.FieldName = "code";
			gridViewTextBoxColumn1.HeaderText = "کد";
			gridViewTextBoxColumn1.Name = "code";
			gridViewTextBoxColumn1.ReadOnly = true;
			gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.None;
			gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			gridViewTextBoxColumn1.Width = 70;
			gridViewTextBoxColumn2.EnableExpressionEditor = false;
			gridViewTextBoxColumn2.FieldName = "name";
			gridViewTextBoxColumn2.HeaderText = "نام";
			gridViewTextBoxColumn2.Name = "name";
			gridViewTextBoxColumn2.ReadOnly = true;
			gridViewTextBoxColumn2.Width = 342;
			gridViewTextBoxColumn3.EnableExpressionEditor = false;
			gridViewTextBoxColumn3.FieldName = "serialNo";
			gridViewTextBoxColumn3.HeaderText = "سریال";
			gridViewTextBoxColumn3.Name = "serialNo";
			gridViewTextBoxColumn3.ReadOnly = true;
			gridViewTextBoxColumn3.Width = 150;
			gridViewTextBoxColumn4.EnableExpressionEditor = false;
			gridViewTextBoxColumn4.FieldName = "arzName";
			gridViewTextBoxColumn4.HeaderText = "نام ارز";
			gridViewTextBoxColumn4.Name = "arzName";
			gridViewTextBoxColumn4.ReadOnly = true;
			gridViewTextBoxColumn4.Width = 115;
			gridViewTextBoxColumn5.EnableExpressionEditor = false;
			gridViewTextBoxColumn5.FieldName = "pk";
			gridViewTextBoxColumn5.HeaderText = "pk";
			gridViewTextBoxColumn5.IsVisible = false;
			gridViewTextBoxColumn5.Name = "pk";
			gridViewTextBoxColumn5.Width = 20;
			gridViewTextBoxColumn6.EnableExpressionEditor = false;
			gridViewTextBoxColumn6.FieldName = "parent";
			gridViewTextBoxColumn6.HeaderText = "parent";
			gridViewTextBoxColumn6.IsVisible = false;
			gridViewTextBoxColumn6.Name = "parent";
			gridViewTextBoxColumn7.EnableExpressionEditor = false;
			gridViewTextBoxColumn7.FieldName = "brandName";
			gridViewTextBoxColumn7.HeaderText = "برند";
			gridViewTextBoxColumn7.IsVisible = false;
			gridViewTextBoxColumn7.Name = "brandName";
			gridViewTextBoxColumn7.ReadOnly = true;
			gridViewTextBoxColumn7.Width = 105;
			gridViewTextBoxColumn8.EnableExpressionEditor = false;
			gridViewTextBoxColumn8.FieldName = "barcode";
			gridViewTextBoxColumn8.HeaderText = "بارکد";
			gridViewTextBoxColumn8.IsVisible = false;
			gridViewTextBoxColumn8.Name = "barcode";
			gridViewTextBoxColumn8.ReadOnly = true;
			gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			gridViewTextBoxColumn8.Width = 150;
			gridViewTextBoxColumn9.EnableExpressionEditor = false;
			gridViewTextBoxColumn9.FieldName = "minPrice1";
			gridViewTextBoxColumn9.HeaderText = "مبلغ فعلی";
			gridViewTextBoxColumn9.Name = "minPrice1";
			gridViewTextBoxColumn9.ReadOnly = true;
			gridViewTextBoxColumn9.Width = 116;
			gridViewTextBoxColumn10.EnableExpressionEditor = false;
			gridViewTextBoxColumn10.HeaderText = "مبلغ نهایی";
			gridViewTextBoxColumn10.Name = "minPrice2";
			gridViewTextBoxColumn10.Width = 120;
			gridViewTextBoxColumn11.EnableExpressionEditor = false;
			gridViewTextBoxColumn11.HeaderText = "میزان تغییر";
			gridViewTextBoxColumn11.Name = "changeValue";
			gridViewTextBoxColumn11.Width = 76;

			gridViewTextBoxColumn12.EnableExpressionEditor = false;
			gridViewTextBoxColumn12.FieldName = "arzPK1";
			gridViewTextBoxColumn12.HeaderText = "arzPK";
			gridViewTextBoxColumn12.IsVisible = false;
			gridViewTextBoxColumn12.Name = "arzPK";
			this.grid1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[]
			{
				gridViewCheckBoxColumn1,
				gridViewTextBoxColumn1,
				gridViewTextBoxColumn2,
				gridViewTextBoxColumn3,
				gridViewTextBoxColumn4,
				gridViewTextBoxColumn5,
				gridViewTextBoxColumn6,
				gridViewTextBoxColumn7,
				gridViewTextBoxColumn8,
				gridViewTextBoxColumn9,
				gridViewTextBoxColumn10,
				gridViewTextBoxColumn11,
				gridViewTextBoxColumn12
			});
			this.grid1.MasterTemplate.EnableAlternatingRowColor = true;
			this.grid1.MasterTemplate.EnableGrouping = false;
			this.grid1.MasterTemplate.EnableSorting = false;
			this.grid1.MasterTemplate.ShowRowHeaderColumn = false;
			sortDescriptor1.PropertyName = "code";
			this.grid1.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[]
			{
				sortDescriptor1
			});
			this.grid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.grid1.Name = "grid1";
			this.grid1.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.None;
			this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grid1.Size = new System.Drawing.Size(1019, 534);
			this.grid1.TabIndex = 11;
			this.grid1.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.MasterTemplate_CellValidated);
			this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MasterTemplate_KeyDown);
			
			this.textBox4.Font = new System.Drawing.Font("B Mitra", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox4.Location = new System.Drawing.Point(616, 4);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(327, 27);
			this.textBox4.TabIndex = 20;
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
			this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
			this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
			this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label5.Location = new System.Drawing.Point(949, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 29);
			this.label5.TabIndex = 21;
			this.label5.Text = "جستجو";
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
			this.groupPanel1.Controls.Add(this.buttonX1);
			this.groupPanel1.Controls.Add(this.label1);
			this.groupPanel1.Controls.Add(this.textBox1);
			this.groupPanel1.Controls.Add(this.radioButton3);
			this.groupPanel1.Controls.Add(this.radioButton4);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Location = new System.Drawing.Point(250, 609);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(470, 87);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 22;
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonX1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.buttonX1.ImageFixedSize = new System.Drawing.Size(30, 30);
			this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.buttonX1.ImageTextSpacing = 10;
			this.buttonX1.Location = new System.Drawing.Point(3, 15);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(144, 57);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 23;
			this.buttonX1.Text = "ثبت موقت";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label1.Location = new System.Drawing.Point(244, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 29);
			this.label1.TabIndex = 22;
			this.label1.Text = "مبلغ / درصد";
			this.textBox1.Font = new System.Drawing.Font("B Mitra", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox1.Location = new System.Drawing.Point(171, 39);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(164, 27);
			this.textBox1.TabIndex = 21;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
			this.radioButton3.AutoSize = true;
			this.radioButton3.BackColor = System.Drawing.Color.Transparent;
			this.radioButton3.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton3.Location = new System.Drawing.Point(385, 39);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton3.Size = new System.Drawing.Size(67, 33);
			this.radioButton3.TabIndex = 3;
			this.radioButton3.Text = "مبلغی";
			this.radioButton3.UseVisualStyleBackColor = false;
			this.radioButton4.AutoSize = true;
			this.radioButton4.BackColor = System.Drawing.Color.Transparent;
			this.radioButton4.Checked = true;
			this.radioButton4.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton4.Location = new System.Drawing.Point(369, 0);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton4.Size = new System.Drawing.Size(83, 33);
			this.radioButton4.TabIndex = 2;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "درصدی";
			this.radioButton4.UseVisualStyleBackColor = false;
			this.ProgressBar1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ProgressBar1.BackgroundImage");
			this.ProgressBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ProgressBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.pBar1
			});
			this.ProgressBar1.Location = new System.Drawing.Point(0, 699);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(1018, 23);
			this.ProgressBar1.TabIndex = 23;
			this.ProgressBar1.Text = "statusStrip1";
			this.pBar1.Name = "pBar1";
			this.pBar1.Size = new System.Drawing.Size(200, 17);
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = System.Drawing.Color.Transparent;
			this.radioButton1.Checked = true;
			this.radioButton1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton1.Location = new System.Drawing.Point(4, 6);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton1.Size = new System.Drawing.Size(77, 33);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "افزایش";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			this.radioButton2.AutoSize = true;
			this.radioButton2.BackColor = System.Drawing.Color.Transparent;
			this.radioButton2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton2.Location = new System.Drawing.Point(8, 45);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton2.Size = new System.Drawing.Size(73, 33);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "کاهش";
			this.radioButton2.UseVisualStyleBackColor = false;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
			this.groupPanel2.Controls.Add(this.buttonX2);
			this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel2.Location = new System.Drawing.Point(0, 609);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new System.Drawing.Size(244, 87);
			this.groupPanel2.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 4;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.TabIndex = 24;
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonX2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.buttonX2.Image = (System.Drawing.Image)resources.GetObject("buttonX2.Image");
			this.buttonX2.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.buttonX2.ImageTextSpacing = 10;
			this.buttonX2.Location = new System.Drawing.Point(9, 9);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(219, 57);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 3;
			this.buttonX2.Text = "(F2)  ثبت نهایی";
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
			this.groupPanel3.Controls.Add(this.radioButton1);
			this.groupPanel3.Controls.Add(this.radioButton2);
			this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel3.Location = new System.Drawing.Point(923, 608);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new System.Drawing.Size(95, 87);
			this.groupPanel3.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.TabIndex = 25;
			this.panel1.Controls.Add(this.toolStrip2);
			this.panel1.Location = new System.Drawing.Point(0, 34);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1018, 31);
			this.panel1.TabIndex = 84;
			this.toolStrip2.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStrip2.BackgroundImage");
			this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripButton4,
				this.toolStripButton7
			});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStrip2.Size = new System.Drawing.Size(1018, 31);
			this.toolStrip2.TabIndex = 0;
			this.toolStrip2.Text = "toolStrip2";
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 28);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.ToolTipText = "تیک زدن گزینه ها";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(6, 31);
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 28);
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.ToolTipText = "برداشتن تیک ها";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(6, 31);
			this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
			this.groupPanel4.Controls.Add(this.radioButton5);
			this.groupPanel4.Controls.Add(this.radioButton6);
			this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel4.Location = new System.Drawing.Point(726, 609);
			this.groupPanel4.Name = "groupPanel4";
			this.groupPanel4.Size = new System.Drawing.Size(191, 87);
			this.groupPanel4.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel4.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
			this.groupPanel4.Style.BackColorGradientAngle = 90;
			this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderBottomWidth = 1;
			this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderLeftWidth = 1;
			this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderRightWidth = 1;
			this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderTopWidth = 1;
			this.groupPanel4.Style.CornerDiameter = 4;
			this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.TabIndex = 85;
			this.radioButton5.AutoSize = true;
			this.radioButton5.BackColor = System.Drawing.Color.Transparent;
			this.radioButton5.Checked = true;
			this.radioButton5.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton5.Location = new System.Drawing.Point(75, 5);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton5.Size = new System.Drawing.Size(101, 33);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "قیمت فعلی";
			this.radioButton5.UseVisualStyleBackColor = false;
			this.radioButton6.AutoSize = true;
			this.radioButton6.BackColor = System.Drawing.Color.Transparent;
			this.radioButton6.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.radioButton6.Location = new System.Drawing.Point(8, 44);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radioButton6.Size = new System.Drawing.Size(168, 33);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "بر اساس آخرین خرید";
			this.radioButton6.UseVisualStyleBackColor = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(1018, 722);
			base.Controls.Add(this.groupPanel4);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.groupPanel3);
			base.Controls.Add(this.groupPanel2);
			base.Controls.Add(this.ProgressBar1);
			base.Controls.Add(this.groupPanel1);
			base.Controls.Add(this.textBox4);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.grid1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ChangePriceCPArzi";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "مدیریت قیمت ها در قیمت فروش ارزی";
			base.Load += new System.EventHandler(this.MinPriceCP_Load);
			base.Shown += new System.EventHandler(this.MinPriceCP_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MinPriceCP_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid1.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			this.groupPanel1.PerformLayout();
			this.ProgressBar1.ResumeLayout(false);
			this.ProgressBar1.PerformLayout();
			this.groupPanel2.ResumeLayout(false);
			this.groupPanel3.ResumeLayout(false);
			this.groupPanel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.groupPanel4.ResumeLayout(false);
			this.groupPanel4.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
