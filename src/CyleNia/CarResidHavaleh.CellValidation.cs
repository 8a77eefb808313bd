/*
 * Handles edits in the line-item grid of the CarResidHavaleh form and what comes back from its
 * lookup dialogs. When a cell is validated, the handler matches a typed product or depot code
 * against the database and opens ProductSearch1, DepoSearch1 or TamirkarList when nothing fits. It
 * then recomputes the row's quantity in little units and checks it against stock from
 * Cardex.CardexQuick. ResidHavaleh_Activated later copies values held in fields such as
 * productCode, depoCode, tamirkarPK, dPK and receptionPK into the current row or the form,
 * choosing by wichFocus. For that reason wichFocus is set before a dialog opens and is cleared at
 * the end of each activation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using NumericTextBox;
using Public;
using Public.DBManagement;

namespace CyleNia
{
	public partial class CarResidHavaleh : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs after any grid cell is validated and works in fixed stages: it resolves code,
		/// product and depot, reformats quantities, recomputes quan, checks the depot, checks stock
		/// and fills tamirkar. Some stages test the column through CurrentCell and others through
		/// e.ColumnIndex. Most stages read and write the row at CurrentCell.RowIndex.
		/// </summary>
		private void dataGridViewX1_CellValidated(global::System.Object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			global::System.Data.DataTable settingSelleTra = new global::System.Data.DataTable();
			// The sales settings row is fetched on every validation and is read only by the two
			// stock checks. When no row exists, the first check never resets quantities and the
			// second returns early.
			settingSelleTra = global::Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + global::Public.PublicVars.fpCode.ToString());
			// The row is flagged as edited before any column test, so validating any cell marks
			// it, even if the value is unchanged.
			this.grid1["edited", this.grid1.CurrentCell.RowIndex].Value = "1";
			if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "code")
			{
				if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value != null)
				{
					global::System.Data.DataTable productByCode = new global::System.Data.DataTable();
					// The typed code is compared as quoted text with single quotes doubled, and
					// only products of type 1 match. The search dialog is given the same type
					// list.
					productByCode = global::Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + global::Public.PublicVars.fpCode.ToString() + " and code = '" + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value?.ToString().Replace("'", "''") + "' and type = 1");
					if (productByCode.Rows.Count < 1)
					{
						// Without focusToGrid, an unknown code opens no dialog and the row keeps
						// the unmatched code.
						if (this.focusToGrid)
						{
							this.wichFocus = "product";
							global::System.Collections.Generic.List<global::System.Int32> productTypes = new global::System.Collections.Generic.List<global::System.Int32>();
							productTypes.Add(1);
							// ShowDialog blocks until the dialog closes. GetUnit runs right after,
							// but the picked product is written into the row later, by
							// ResidHavaleh_Activated.
							global::Public.ProductSearch1 eSearch = new global::Public.ProductSearch1("CarResidHavaleh", productTypes);
							eSearch.ShowDialog();
							this.GetUnit();
						}
					}
					else
					{
						// The product cell shows the name and keeps the code in its Tag. The code
						// cell is rewritten with the stored code. kalaPK gets the product pk,
						// which the depot search and stock checks read later.
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value = productByCode.Rows[0]["name"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Tag = productByCode.Rows[0]["code"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value = productByCode.Rows[0]["code"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["serial"].Value = productByCode.Rows[0]["serialNo"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productByCode.Rows[0]["pk"].ToString();
						this.GetUnit();
					}
				}
			}
			if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "product")
			{
				// A null, blank or numeric product value is handled. Any other text, such as an
				// already filled product name, is left unchanged.
				if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
				{
					this.wichFocus = "product";
					if (this.focusToGrid)
					{
						global::System.Collections.Generic.List<global::System.Int32> productTypes = new global::System.Collections.Generic.List<global::System.Int32>();
						productTypes.Add(1);
						global::Public.ProductSearch1 eSearch = new global::Public.ProductSearch1("CarResidHavaleh", productTypes);
						eSearch.ShowDialog();
						this.GetUnit();
					}
				}
				else if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == global::System.String.Empty)
				{
					if (this.focusToGrid)
					{
						this.wichFocus = "product";
						global::System.Collections.Generic.List<global::System.Int32> productTypes = new global::System.Collections.Generic.List<global::System.Int32>();
						productTypes.Add(1);
						global::Public.ProductSearch1 eSearch = new global::Public.ProductSearch1("CarResidHavaleh", productTypes);
						eSearch.ShowDialog();
						this.GetUnit();
					}
				}
				else if (global::Public.Class1.IsNumber(this.grid1["product", this.grid1.CurrentCell.RowIndex].Value.ToString()))
				{
					global::System.Data.DataTable productByNumber = new global::System.Data.DataTable();
					productByNumber = global::Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + global::Public.PublicVars.fpCode.ToString() + " and code = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value?.ToString());
					if (productByNumber.Rows.Count < 1)
					{
						if (this.focusToGrid)
						{
							this.wichFocus = "product";
							global::System.Collections.Generic.List<global::System.Int32> productTypes = new global::System.Collections.Generic.List<global::System.Int32>();
							productTypes.Add(1);
							global::Public.ProductSearch1 eSearch = new global::Public.ProductSearch1("CarResidHavaleh", productTypes);
							eSearch.ShowDialog();
							this.GetUnit();
						}
					}
					else
					{
						// The display value joins code and name, e.g. code 12 with name Bolt shows
						// "12 Bolt", while the Tag keeps just "12" for later scale lookups.
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value = productByNumber.Rows[0]["code"].ToString() + " " + productByNumber.Rows[0]["name"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Tag = productByNumber.Rows[0]["code"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["serial"].Value = productByNumber.Rows[0]["serialNo"].ToString();
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productByNumber.Rows[0]["pk"].ToString();
						this.GetUnit();
					}
				}
			}
			// Depot cells follow the same pattern. The row's kalaPK is passed to DepoSearch1, and
			// 0 is passed when no product has been resolved yet.
			if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "depo")
			{
				if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
				{
					long kala_PK=0;
					if (grid1["kalaPK",grid1.CurrentCell.RowIndex].Value==null)
					{
						kala_PK = 0;
					}
					else
					{
						kala_PK = Convert.ToInt64(grid1["kalaPK",grid1.CurrentCell.RowIndex].Value);
					}
					wichFocus = "depo";
					DepoSearch1 dSearch = new DepoSearch1("CarResidHavaleh", kala_PK);
					dSearch.ShowDialog();
				}
				else if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == String.Empty)
				{
					long kala_PK=0;
					if (grid1["kalaPK",grid1.CurrentCell.RowIndex].Value==null)
					{
						kala_PK = 0;
					}
					else
					{
						kala_PK = Convert.ToInt64(grid1["kalaPK",grid1.CurrentCell.RowIndex].Value);
					}
					wichFocus = "depo";
					DepoSearch1 dSearch = new DepoSearch1("CarResidHavaleh", kala_PK);
					dSearch.ShowDialog();
				}
				else if (Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()))
				{
					// The typed number is copied into the Tag first because the query reads the
					// Tag. On a match the Tag is replaced with the stored code.
					grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
					DataTable dSql = new DataTable();
					dSql = MainAction.PublicSelect("select * from depo where fpCode = "+PublicVars.fpCode.ToString()+" and code = "+grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag?.ToString());
					if (dSql.Rows.Count<1)
					{
						long kala_PK=0;
						if (grid1["kalaPK",grid1.CurrentCell.RowIndex].Value==null)
						{
							kala_PK = 0;
						}
						else
						{
							kala_PK = Convert.ToInt64(grid1["kalaPK",grid1.CurrentCell.RowIndex].Value);
						}
						wichFocus = "depo";
						DepoSearch1 dSearch = new DepoSearch1("CarResidHavaleh", kala_PK);
						dSearch.ShowDialog();
					}
					else
					{
						grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = dSql.Rows[0]["code"].ToString() + " " + dSql.Rows[0]["name"].ToString();
						grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = dSql.Rows[0]["code"].ToString();
						// anbarPK holds the depot pk, which the depot check and the stock checks
						// convert to a number.
						grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = dSql.Rows[0]["pk"].ToString();
					}
				}
				else
				{
					// Non-numeric depot text, such as the "code name" display form, is accepted
					// when anbarPK is already set. Only an empty anbarPK reopens the search.
					if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value == null)
					{
						long kala_PK=0;
						if (grid1["kalaPK",grid1.CurrentCell.RowIndex].Value==null)
						{
							kala_PK = 0;
						}
						else
						{
							kala_PK = Convert.ToInt64(grid1["kalaPK",grid1.CurrentCell.RowIndex].Value);
						}
						wichFocus = "depo";
						DepoSearch1 dSearch = new DepoSearch1("CarResidHavaleh", kala_PK);
						dSearch.ShowDialog();
					}
				}
			}
			// The Tag keeps the raw number with commas removed, e.g. "1,250" becomes "1250", and
			// the Value is reformatted by Class1.money. The quantity arithmetic below reads the
			// Tags, not the displayed Values.
			if (this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
			{
				if (this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
				{
					this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
					this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = global::Public.Class1.money(this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
				}
			}
			if (this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
			{
				if (this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
				{
					this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
					this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = global::Public.Class1.money(this.grid1[this.grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
				}
			}
			try
			{
				double totalQuantity = 0.0;
				if (this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Value == null)
				{
					this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag = "0";
					this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Value = "0";
					totalQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag);
					this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value = totalQuantity;
				}
				else if (this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Value.ToString() != "0")
				{
					// These tests compare the displayed Values, not the Tags. When the little
					// value is "0", only the big quantity times the scale is used.
					if (this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Value?.ToString() != "0")
					{
						global::System.Data.DataTable scaleTable = new global::System.Data.DataTable();
						// A product value of a single space counts as no product, so quan is not
						// recomputed.
						if (this.grid1["product", this.grid1.CurrentCell.RowIndex].Value.ToString() != " ")
						{
							// This branch looks up the scale by the code cell, and the branch
							// below uses the product Tag. Both hold the product code after a
							// successful lookup above.
							scaleTable = global::Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + global::Public.PublicVars.fpCode.ToString() + " and products.code= '" + this.grid1["code", this.grid1.CurrentCell.RowIndex].Value?.ToString().Replace("'", "''") + "'");
							if (scaleTable.Rows.Count > 0)
							{
								double quantityInLittleUnits = Convert.ToDouble(this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(scaleTable.Rows[0]["littleScale"]);
								quantityInLittleUnits += Convert.ToDouble(this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag);
								totalQuantity = quantityInLittleUnits;
								this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value = totalQuantity;
							}
						}
					}
					else if (this.grid1["product", this.grid1.CurrentCell.RowIndex].Value.ToString() != " ")
					{
						global::System.Data.DataTable scaleTable = new global::System.Data.DataTable();
						scaleTable = global::Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + global::Public.PublicVars.fpCode.ToString() + " and products.code= '" + this.grid1["product", this.grid1.CurrentCell.RowIndex].Tag?.ToString().Replace("'", "''") + "'");
						if (scaleTable.Rows.Count > 0)
						{
							double value = Convert.ToDouble(this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(scaleTable.Rows[0]["littleScale"]);
							totalQuantity = value;
							this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value = totalQuantity;
						}
					}
				}
				else
				{
					// A big quantity of "0" means the total is just the little quantity.
					totalQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag);
					this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value = totalQuantity;
				}
			}
			catch
			{
			}
			if (this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
			{
				try
				{
					global::System.Data.DataTable depoRow = new global::System.Data.DataTable();
					// Convert.ToInt64 turns a null anbarPK into 0, which normally matches no
					// depot. Non-numeric text throws and reaches the catch, which shows the same
					// message and selects the depo cell.
					depoRow = global::Public.DBManagement.MainAction.PublicSelect("select pk from depo where pk = " + global::System.Convert.ToInt64(this.grid1["anbarPK", this.grid1.CurrentCell.RowIndex].Value).ToString() + " and fpcode = " + global::Public.PublicVars.fpCode.ToString());
					if (depoRow.Rows.Count == 0)
					{
						global::System.Windows.Forms.MessageBox.Show("انبار صحیح وارد نشده است ", "توجه", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
						this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Selected = true;
					}
				}
				catch
				{
					global::System.Windows.Forms.MessageBox.Show("انبار صحیح وارد نشده است ", "توجه", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Selected = true;
				}
			}
			try
			{
				// Stock for the row's depot and product over a fixed, wide date range, minus quan,
				// must not go below zero. For example, stock 10 and quan 12 give -2 and a warning.
				// When noPermitMojoodiManfi is "1", both quantity cells reset to "0", but quan
				// keeps its value.
				if (this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
				{
					bool mojoodiManfi = false;
					if (global::Reports.Cardex.Cardex.CardexQuick(global::System.Convert.ToInt64(this.grid1["anbarPK", this.grid1.CurrentCell.RowIndex].Value), global::System.Convert.ToInt64(this.grid1["kalaPK", this.grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", global::Public.PublicVars.fpCode) - global::System.Convert.ToDouble(this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value) < 0.0)
					{
						mojoodiManfi = true;
						global::System.Windows.Forms.MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.RightAlign);
					}
					if (settingSelleTra.Rows.Count >= 1 && settingSelleTra.Rows[0]["noPermitMojoodiManfi"].ToString() == "1" && mojoodiManfi)
					{
						this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag = "0";
						this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Value = "0";
						this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag = "0";
						this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Value = "0";
					}
				}
			}
			catch
			{
			}
			if (this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
			{
				// A row with no repairer Tag inherits the previous row's repairer. Row 0 has no
				// predecessor and is skipped.
				if (this.grid1.CurrentCell.RowIndex != 0 && this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag == null)
				{
					this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag = this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex - 1].Tag;
					this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Value = this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex - 1].Value;
				}
			}
			try
			{
				if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
				{
					// A missing or non-positive repairer Tag opens TamirkarList. Its pick reaches
					// the row through tamirkarPK in ResidHavaleh_Activated.
					if (global::System.Convert.ToInt64(this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag) <= 0L)
					{
						global::CyleNia.TamirkarList tamirkarList = new global::CyleNia.TamirkarList("CarResidHavaleh", false, 0L);
						tamirkarList.ShowDialog();
					}
				}
			}
			catch
			{
			}
			try
			{
				// For these factor types, a little-quantity edit runs the stock query and warning
				// again after the check above, so the message can appear twice.
				if ((this.factorType == "foroosh" || this.factorType == "bkharid" || this.factorType == "cylenia") && this.grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
				{
					bool mojoodiManfi = false;
					if (global::Reports.Cardex.Cardex.CardexQuick(global::System.Convert.ToInt64(this.grid1["anbarPK", this.grid1.CurrentCell.RowIndex].Value), global::System.Convert.ToInt64(this.grid1["kalaPK", this.grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", global::Public.PublicVars.fpCode) - global::System.Convert.ToDouble(this.grid1["quan", this.grid1.CurrentCell.RowIndex].Value) < 0.0)
					{
						mojoodiManfi = true;
						global::System.Windows.Forms.MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.RightAlign);
					}
					if (settingSelleTra.Rows.Count < 1)
					{
						// With no settings row, the method returns. This is the last stage, so
						// nothing else is skipped.
						return;
					}
					if (settingSelleTra.Rows[0]["noPermitMojoodiManfi"].ToString() == "1" && mojoodiManfi)
					{
						this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag = "0";
						this.grid1["littleUnitQuantity", this.grid1.CurrentCell.RowIndex].Value = "0";
						this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Tag = "0";
						this.grid1["bigUnitQuantity", this.grid1.CurrentCell.RowIndex].Value = "0";
					}
				}
			}
			catch
			{
			}
		}

		private void grid1_Enter(object sender, global::System.EventArgs e)
		{
			// Product search dialogs open only once this has been set; nothing here clears it.
			this.focusToGrid = true;
		}

		/// <summary>
		/// Loads the reception chosen elsewhere when receptionPK is positive. It fills nTextBox3
		/// with the code and Tag, loads its details and moves focus to calendar2. receptionPK is
		/// then reset to 0 so later activations don't load it again.
		/// </summary>
		private void GetReceptionTotaly()
		{
			if (receptionPK > 0)
			{
				this.nTextBox3.Text = receptionCode.ToString();
				this.nTextBox3.Tag = receptionPK;
				this.GetInfoReception();
				this.calendar2.Focus();
				receptionPK = 0;
			}
		}

		/// <summary>
		/// Runs on every activation, including when a modal search dialog closes. It applies
		/// pending results in a fixed order: product, reception, depot, document for edit,
		/// repairer. It then clears wichFocus.
		/// </summary>
		private void ResidHavaleh_Activated(global::System.Object sender, global::System.EventArgs e)
		{
			this.SetColsWidth();
			if (this.wichFocus != null)
			{
				// A product pick is applied only when productCode is neither empty, "0" nor null.
				// Only the code and name are cleared afterwards, so serialNo and productPK keep
				// their values.
				if (this.wichFocus == "product" && productCode != global::System.String.Empty && productCode != "0" && productCode != null)
				{
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value = productName;
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value = productCode;
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["serial"].Value = serialNo;
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPK;
					this.grid1.Columns["product"].Selected = true;
					productCode = global::System.String.Empty;
					productName = global::System.String.Empty;
				}
				this.GetReceptionTotaly();
				if (this.wichFocus == "depo" && depoCode != global::System.String.Empty && depoCode != "0" && depoCode != null)
				{
					// The depot display uses the same "code name" form as a typed lookup, so the
					// non-numeric branch of the validation accepts it.
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
					this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
					this.grid1.Columns["depo"].Selected = true;
					depoCode = global::System.String.Empty;
					depoName = global::System.String.Empty;
				}
			}
			// A positive dPK loads that document for editing. It locks nTextBox3 and buttonX2 and
			// keeps the pk in firstPK. dPK is then reset so the load runs only once.
			if (global::CyleNia.CarResidHavaleh.dPK > 0)
			{
				this.GetInfo();
				this.status = "edit";
				this.nTextBox3.Enabled = false;
				this.buttonX2.Enabled = false;
				this.firstPK = global::CyleNia.CarResidHavaleh.dPK;
				global::CyleNia.CarResidHavaleh.dPK = 0;
			}
			// A repairer pick is applied whatever wichFocus holds, and tamirkarPK is zeroed so it
			// is applied only once.
			if (global::CyleNia.CarResidHavaleh.tamirkarPK > 0)
			{
				this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Value = global::CyleNia.CarResidHavaleh.tamirkarName;
				this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag = global::CyleNia.CarResidHavaleh.tamirkarPK;
				global::CyleNia.CarResidHavaleh.tamirkarPK = 0;
			}
			// Clearing wichFocus stops a later activation, such as switching windows, from
			// reapplying a product or depot pick.
			this.wichFocus = global::System.String.Empty;
		}
	}
}
