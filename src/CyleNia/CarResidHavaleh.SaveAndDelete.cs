/*
 * Saves and deletes a document of type "residcarfix" or "havalehcarfix" from this form: a
 * FactorHeader row, its FactorBody lines built from grid1, a UsersHistory log entry, and the
 * type-66 documents rebuilt through SodooreAsnad. The save handler takes a new path or an edit
 * path depending on status. The edit path depends on state left by loading and by the line-delete
 * button: firstFactorNo, firstPK, delPK and deletedRowsPK. The file also holds grid row numbering
 * and text filtering, some shortcut and menu handlers, and three SQL helpers that bind positional
 * parameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Dossiers.Depo;
using Dossiers.Product;
using Telerik.WinControls.UI;

namespace CyleNia
{
	public partial class CarResidHavaleh : Form
	{
		/// <summary>
		/// Save handler, also reached by F2. It checks the form fields in order and stops at the
		/// first problem, showing a message and focusing the control at fault. It then writes
		/// either a new document or an edit of the loaded one, chosen by status.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable existingHeader = new DataTable();
				this.nTextBox2.Focus();
				if (this.comboBox1.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا تحویل گیرنده/دهنده را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					// A null Tag and a Tag of "0" both mean no reception is chosen, and both end
					// the save here.
					if (this.nTextBox3.Tag != null)
					{
						if (this.nTextBox3.Tag.ToString() == "0")
						{
							MessageBox.Show("لطفا پذیرش را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							this.nTextBox3.Focus();
							return;
						}
					}
					else
					{
						MessageBox.Show("لطفا پذیرش را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.nTextBox3.Focus();
						return;
					}
					// goNew and goEdit are refreshed from the user's permissions on every save.
					// The new and edit branches below still check the same permissions again
					// before writing anything.
					if (this.factorType == "residcarfix")
					{
						if (Public.Class1.HasAccessIUD("carfixresidnew"))
						{
							this.goNew = true;
						}
						else
						{
							this.goNew = false;
						}
						if (Public.Class1.HasAccessIUD("carfixresidedit"))
						{
							this.goEdit = true;
						}
						else
						{
							this.goEdit = false;
						}
					}
					if (this.factorType == "havalehcarfix")
					{
						if (Public.Class1.HasAccessIUD("carfixhavalehnew"))
						{
							this.goNew = true;
						}
						else
						{
							this.goNew = false;
						}
						if (Public.Class1.HasAccessIUD("carfixhavalehedit"))
						{
							this.goEdit = true;
						}
						else
						{
							this.goEdit = false;
						}
					}
					if (this.nTextBox1.Text == string.Empty)
					{
						MessageBox.Show("لطفا شماره را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.nTextBox1.Focus();
					}
					else
					{
						if (this.calendar2.GetDate() == string.Empty)
						{
							MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							this.calendar2.Focus();
						}
						else
						{
							// Both save loops stop before the grid's last row, so at least two
							// rows are needed for any line to be saved.
							if (this.grid1.Rows.Count < 2)
							{
								MessageBox.Show("هیچ کالایی معرفی نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
								this.grid1.Focus();
							}
							else
							{
								try
								{
									// If the last row has a nonzero quantity, a copy of it, with
									// both values and tags, is inserted just above it so the save
									// loops include it. For example, with 3 rows and "5" in quan
									// on row 2, the copy goes to index 2, giving 4 rows, and the
									// loop saves rows 0 to 2. Any error here is ignored.
									if (this.grid1["quan", this.grid1.Rows.Count - 1].Value != null && this.grid1["quan", this.grid1.Rows.Count - 1].Value.ToString() != "0")
									{
										DataGridViewRow dataGridViewRow = (DataGridViewRow)this.grid1.Rows[this.grid1.Rows.Count - 1].Clone();
										for (int i = 0; i < this.grid1.Columns.Count; i++)
										{
											dataGridViewRow.Cells[i].Value = this.grid1[i, this.grid1.Rows.Count - 1].Value;
											dataGridViewRow.Cells[i].Tag = this.grid1[i, this.grid1.Rows.Count - 1].Tag;
										}
										this.grid1.Rows.Insert(this.grid1.Rows.Count - 1, dataGridViewRow);
									}
								}
								catch
								{
								}
								long headerPK = 0L;
								if (this.status == "new")
								{
									if (this.factorType == "residcarfix")
									{
										if (!Public.Class1.HasAccessIUD("carfixresidnew"))
										{
											MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											return;
										}
									}
									if (this.factorType == "havalehcarfix")
									{
										if (!Public.Class1.HasAccessIUD("carfixhavalehnew"))
										{
											MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											return;
										}
									}
									// Codes must be unique within fpCode. If the typed number
									// already exists, nTextBox1 gets maxNumberRH's number for this
									// factorType instead, so the user sees the number that is
									// actually stored.
									existingHeader = CarResidHavaleh.SelectTable("select * from factorHeader where code = @p0 and fpCode = @p1", this.nTextBox1.SimpleText, Public.PublicVars.fpCode);
									if (existingHeader.Rows.Count > 0)
									{
										this.nTextBox1.Text = Public.Class1.maxNumberRH(this.factorType).ToString();
									}
									// An empty request number becomes "0" so that Convert.ToInt64
									// can read it further down.
									if (this.nTextBox2.Text == string.Empty)
									{
										this.nTextBox2.Text = "0";
									}
									// CheckData sets checkDataStatus. When it is false, nothing is
									// written.
									this.CheckData();
									if (this.checkDataStatus)
									{
										// UsersHistory is used through static members, so Reset
										// clears values left by earlier calls. The log row is
										// inserted before the header, so it remains even if a
										// later step throws.
										Public.DBManagement.MainDB.UsersHistory.Reset();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت حواله تعمیرگاه شماره " + this.nTextBox1.SimpleText;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carResidHavaleh";
										Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
										Public.DBManagement.MainDB.FactorHeader factorHeader = new Public.DBManagement.MainDB.FactorHeader();
										factorHeader.Reset();
										factorHeader.code = Convert.ToInt64(this.nTextBox1.SimpleText);
										factorHeader.active = 1L;
										// The stored date is the chosen calendar date plus the
										// current clock time. The time is also stored on its own
										// in the time field.
										factorHeader.date = this.calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
										if (this.factorType == "residcarfix")
										{
											factorHeader.factorType = "residcarfix";
										}
										if (this.factorType == "havalehcarfix")
										{
											factorHeader.factorType = "havalehcarfix";
										}
										factorHeader.fpCode = Public.PublicVars.fpCode;
										factorHeader.darkhastCode = Convert.ToInt64(this.nTextBox2.SimpleText);
										// The reception tag fills two fields: relatedFactor as
										// text and carReceptionPK as a number.
										factorHeader.relatedFactor = Convert.ToString(this.nTextBox3.Tag);
										factorHeader.carReceptionPK = Convert.ToInt64(this.nTextBox3.Tag);
										factorHeader.time = Public.Class1.GetCurrentTime();
										factorHeader.customerPK = Convert.ToInt64(this.nTextBox4.Tag);
										// combo1PK runs parallel to comboBox1's items. The
										// selected index was already checked to be other than -1
										// at the top of the handler.
										factorHeader.userPK = Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex]);
										factorHeader.defDepo = Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag);
										factorHeader.Insert(Public.PublicVars.publicConString);
										Public.Class1 helper = new Public.Class1();
										// The new header's pk is taken as one less than what
										// maxNumber returns for the pk column within fpCode. Every
										// body line stores this value in headerCode.
										headerPK = helper.maxNumber("pk", "FactorHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L;
										// Rows with no kalaPK are skipped. On this path the
										// quantities come from the cell Values and the unit from
										// the unit cell's Tag, whereas the edit path reads
										// quantities from Tags and the unit from vahedPK.
										for (int j = 0; j < this.grid1.Rows.Count - 1; j++)
										{
											if (this.grid1["kalaPK", j].Value != null)
											{
												Public.DBManagement.MainDB.FactorBody factorBody = new Public.DBManagement.MainDB.FactorBody();
												factorBody.Reset();
												factorBody.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", j].Value);
												factorBody.depoPK = Convert.ToInt64(this.grid1["anbarPK", j].Value);
												if (this.grid1["description", j].Value == null)
												{
													// A null description is written back as an empty
													// string so that ToString below cannot fail.
													this.grid1["description", j].Value = "";
												}
												factorBody.description = this.grid1["description", j].Value.ToString();
												factorBody.userPK = Convert.ToInt64(this.grid1["tamirkar", j].Tag);
												factorBody.fpCode = Public.PublicVars.fpCode;
												factorBody.headerCode = headerPK;
												factorBody.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", j].Value);
												factorBody.productPK = Convert.ToInt64(this.grid1["kalaPK", j].Value);
												factorBody.quantity = Convert.ToDouble(this.grid1["quan", j].Value);
												factorBody.unitPK = Convert.ToInt64(this.grid1["unit", j].Tag);
												factorBody.Insert(Public.PublicVars.publicConString);
											}
										}
										// After all lines are inserted, the header is recorded as
										// inserted and HavalehAnbar builds the documents for it
										// using shenavarTbl.
										Public.TablesRec.factorHeaderRec(headerPK, "insert", Public.PublicVars.fpCode);
										Public.SodooreAsnad.HavalehAnbar(headerPK, this.shenavarTbl, Public.PublicVars.fpCode);
										if (MessageBox.Show("آیا مایل هستید این سند چاپ شود ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
										{
											this.printA4OnTime();
										}
										Public.Class1.SuccessMessage();
										// status is emptied and toolStripButton1 is clicked, which
										// is the same action the Insert key triggers.
										this.status = string.Empty;
										this.toolStripButton1.PerformClick();
									}
								}
								// Edit path. It writes over the header loaded into the form and
								// applies line deletions, insertions and updates.
								if (this.status == "edit")
								{
									if (this.factorType == "residcarfix")
									{
										if (!Public.Class1.HasAccessIUD("carfixresidedit"))
										{
											MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											return;
										}
									}
									if (this.factorType == "havalehcarfix")
									{
										if (!Public.Class1.HasAccessIUD("carfixhavalehedit"))
										{
											MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											return;
										}
									}
									try
									{
										// Moving the current cell to the first column of the same
										// row ends any cell edit in progress, so the latest typed
										// value is in the grid before it is checked. When there is
										// no current cell, the exception is ignored.
										this.grid1.CurrentCell = this.grid1[0, this.grid1.CurrentCell.RowIndex];
									}
									catch
									{
									}
									this.CheckDataEdit();
									if (this.checkDataStatus)
									{
										DataTable savedHeader = new DataTable();
										Public.DBManagement.MainDB.UsersHistory.Reset();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح حواله تعمیرگاه شماره " + this.nTextBox1.SimpleText;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
										Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carResidHavaleh";
										Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
										// The pks queued by the line-delete button are removed
										// from the database only at this point. The list is then
										// cleared so a later save does not repeat the deletes.
										if (this.deletedRowsPK.Count > 0)
										{
											for (int k = 0; k < this.deletedRowsPK.Count; k++)
											{
												CarResidHavaleh.ExecuteCommand("delete from factorBody where pk = @p0 and fpCode = @p1", this.deletedRowsPK[k], Public.PublicVars.fpCode);
											}
											this.deletedRowsPK.Clear();
										}
										// The header is matched on firstFactorNo, the number it
										// had when loaded, so a changed number in nTextBox1
										// renumbers it. The time part comes from calendar2.Tag,
										// not from the current time.
										CarResidHavaleh.ExecuteCommand("update factorHeader set  userpk = @p0, code = @p1,darkhastCode = @p2, date = @p3,defDepo = @p4 where fpCode = @p5 and code = @p6 and factortype = @p7",
											this.combo1PK[this.comboBox1.SelectedIndex].ToString(),
											this.nTextBox1.SimpleText,
											this.nTextBox2.SimpleText,
											this.calendar2.GetDate() + " " + this.calendar2.Tag?.ToString(),
											this.radDropDownList1.SelectedItem.Tag?.ToString(),
											Public.PublicVars.fpCode,
											this.firstFactorNo,
											this.factorType);
										// The pk is read again under the number just saved. If no
										// row matches, Rows[0] throws and the outer catch shows
										// the message.
										savedHeader = CarResidHavaleh.SelectTable("select pk from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2", Public.PublicVars.fpCode, this.nTextBox1.SimpleText, this.factorType);
										long factorHeaderPK = Convert.ToInt64(savedHeader.Rows[0]["pk"]);
										for (int l = 0; l < this.grid1.Rows.Count - 1; l++)
										{
											if (this.grid1["kalaPK", l].Value != null)
											{
												// Only rows flagged "1" in the edited column are
												// written. A null pk means the line was added after
												// loading and is inserted; any other row is updated
												// by its pk.
												if (this.grid1["edited", l].Value.ToString() == "1")
												{
													if (this.grid1["pk", l].Value == null)
													{
														if (this.grid1["kalaPK", l].Value != null)
														{
															Public.DBManagement.MainDB.FactorBody factorBody = new Public.DBManagement.MainDB.FactorBody();
															factorBody.Reset();
															// On this path bigUnitquantity and
															// littleUnitQuantity come from the cell Tags, not
															// the Values.
															factorBody.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", l].Tag);
															factorBody.depoPK = Convert.ToInt64(this.grid1["anbarPK", l].Value);
															if (this.grid1["description", l].Value == null)
															{
																this.grid1["description", l].Value = "";
															}
															factorBody.description = this.grid1["description", l].Value.ToString();
															factorBody.headerCode = factorHeaderPK;
															factorBody.userPK = Convert.ToInt64(this.grid1["tamirkar", l].Tag);
															factorBody.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", l].Tag);
															factorBody.productPK = Convert.ToInt64(this.grid1["kalaPK", l].Value);
															factorBody.unitPK = Convert.ToInt64(this.grid1["vahedPK", l].Value);
															factorBody.quantity = Convert.ToDouble(this.grid1["quan", l].Value);
															factorBody.fpCode = Public.PublicVars.fpCode;
															factorBody.Insert(Public.PublicVars.publicConString);
														}
													}
													else
													{
														// Any null passed here is sent as DBNull by
														// CreateCommand. The pk and fpCode conditions limit
														// the update to one stored line.
														CarResidHavaleh.ExecuteCommand("update FactorBody set productPK = @p0 , depoPK = @p1, unitPK = @p2, bigUnitQuantity = @p3 ,userPK = @p4, littleUnitQuantity = @p5 , description = @p6, quantity = @p7 where fpCode = @p8 and  pk = @p9",
															this.grid1["kalaPK", l].Value?.ToString(),
															this.grid1["anbarPK", l].Value?.ToString(),
															this.grid1["vahedPK", l].Value?.ToString(),
															this.grid1["bigUnitQuantity", l].Tag?.ToString(),
															Convert.ToInt64(this.grid1["tamirkar", l].Tag),
															this.grid1["littleUnitQuantity", l].Tag?.ToString(),
															this.grid1["description", l].Value?.ToString(),
															this.grid1["quan", l].Value?.ToString(),
															Public.PublicVars.fpCode,
															this.grid1["pk", l].Value?.ToString());
													}
												}
											}
										}
										Public.TablesRec.factorHeaderRec(factorHeaderPK, "update", Public.PublicVars.fpCode);
										// For each pk in delPK, its shenavar entries and its
										// type-66 documents are deleted. The one-element type list
										// is rebuilt on each pass.
										for (int m = 0; m < this.delPK.Count; m++)
										{
											ArrayList sanadTypes = new ArrayList();
											sanadTypes.Add(66);
											Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[m]), 66, Public.PublicVars.fpCode);
											Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[m]), sanadTypes, Public.PublicVars.fpCode);
										}
										ArrayList elements = new ArrayList
										{
											66
										};
										// This header's own type-66 documents are deleted and then
										// rebuilt by HavalehAnbar, so they follow the edited
										// lines.
										Public.SodooreAsnad.DeleteShenavar(factorHeaderPK, 66, Public.PublicVars.fpCode);
										Public.SodooreAsnad.DeleteWithSomeType(factorHeaderPK, elements, Public.PublicVars.fpCode);
										Public.SodooreAsnad.HavalehAnbar(factorHeaderPK, this.shenavarTbl, Public.PublicVars.fpCode);
										Public.Class1.SuccessMessage();
										this.toolStripButton1.PerformClick();
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from either path ends here as a message box. Writes already made
				// are not undone.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The key code is first passed to the main form's global hotkeys. Escape closes the form
		/// after a Yes answer, Insert clicks toolStripButton1, and F2 saves.
		/// </summary>
		private void ResidHavaleh_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.Escape && MessageBox.Show("آیا مایل به خروج هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				base.Close();
			}
			if (e.KeyCode == Keys.Insert)
			{
				this.toolStripButton1.PerformClick();
			}
			if (e.KeyCode == Keys.F2)
			{
				this.toolStripButton2.PerformClick();
			}
		}

		/// <summary>
		/// Removes the current grid line after confirmation. A line that has a pk is queued in
		/// deletedRowsPK, and the database row is deleted only on the next edit save. Any
		/// exception, such as having no current cell, is ignored.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (this.grid1.Rows.Count > 0 && this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value != null)
					{
						this.deletedRowsPK.Add(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
					}
					this.grid1.Rows.RemoveAt(this.grid1.CurrentCell.RowIndex);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Labels each row header with its 1-based position. Row 0 shows "1", row 1 shows "2", and
		/// so on. It runs after a column-header click and after rows are removed, so the labels
		/// follow the new order.
		/// </summary>
		private void SetRowNo()
		{
			try
			{
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					try
					{
						this.grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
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

		/// <summary>
		/// Filters grid rows by the search text. Empty text makes every row visible again.
		/// </summary>
		private void toolStripButton10_TextChanged(object sender, EventArgs e)
		{
			if (this.toolStripButton10.Text == string.Empty)
			{
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					this.grid1.Rows[i].Visible = true;
				}
				return;
			}
			// When the last typed character is one form of yeh, every occurrence of it is replaced
			// with the other form, and the caret is moved to the end of the text.
			if (this.toolStripButton10.Text.Substring(this.toolStripButton10.Text.Length - 1, 1) == "ی")
			{
				this.toolStripButton10.Text = this.toolStripButton10.Text.Replace("ی", "ي");
				this.toolStripButton10.Select(this.toolStripButton10.Text.Length, 1);
			}
			// The last grid row is left out and keeps its current visibility. A row stays visible
			// when product, depo or unit contains the trimmed text, using String.Contains, which
			// is case-sensitive.
			for (int j = 0; j < this.grid1.Rows.Count - 1; j++)
			{
				if (this.grid1["product", j].Value.ToString().Contains(this.toolStripButton10.Text.Trim()) || this.grid1["depo", j].Value.ToString().Contains(this.toolStripButton10.Text.Trim()) || this.grid1["unit", j].Value.ToString().Contains(this.toolStripButton10.Text.Trim()))
				{
					this.grid1.Rows[j].Visible = true;
				}
				else
				{
					this.grid1.Rows[j].Visible = false;
				}
			}
		}

		/// <summary>
		/// Clears only the number, the date, the request number and the grid. The reception box and
		/// the combo selections are kept.
		/// </summary>
		private void ClearData()
		{
			this.nTextBox1.Text = string.Empty;
			this.calendar2.ClearDate();
			this.nTextBox2.Text = string.Empty;
			this.grid1.Rows.Clear();
		}

		/// <summary>
		/// Resets the shared grid-focus state, wichCol and focusToGrid, when focus leaves grid1.
		/// </summary>
		private void grid1_Leave(object sender, EventArgs e)
		{
			this.wichCol = "nothing";
			this.focusToGrid = false;
		}

		/// <summary>
		/// Deletes the loaded document after a permission check and a confirmation. The
		/// confirmation is skipped, and nothing happens, when nTextBox1 is empty.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.factorType == "residcarfix")
				{
					if (!Public.Class1.HasAccessIUD("carfixresiddel"))
					{
						MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
				if (this.factorType == "havalehcarfix")
				{
					if (!Public.Class1.HasAccessIUD("carfixhavalehdel"))
					{
						MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
				if (this.nTextBox1.Text != string.Empty && MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
				{
					Public.DBManagement.MainDB.UsersHistory.Reset();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف حواله تعمیرگاه شماره " + this.nTextBox1.SimpleText;
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
					Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carResidHavaleh";
					Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
					// The type-66 documents of each pk in delPK are removed first, then those of
					// firstPK, the header loaded into the form.
					for (int i = 0; i < this.delPK.Count; i++)
					{
						Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 66, Public.PublicVars.fpCode);
						Public.SodooreAsnad.Delete(Convert.ToInt64(this.delPK[i]), 66, Public.PublicVars.fpCode);
					}
					Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.firstPK), 66, Public.PublicVars.fpCode);
					Public.SodooreAsnad.Delete(Convert.ToInt64(this.firstPK), 66, Public.PublicVars.fpCode);
					// The header is recorded as deleted before its rows are removed.
					Public.TablesRec.factorHeaderRec(this.firstPK, "delete", Public.PublicVars.fpCode);
					// The body lines are deleted before the header, both matched on firstPK and
					// fpCode.
					Public.DBManagement.MainAction.PublicIUD("delete from FactorBody where headerCode = " + this.firstPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
					Public.DBManagement.MainAction.PublicIUD("delete from factorHeader where pk = " + this.firstPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
					this.ClearData();
					Public.Class1.SuccessMessage();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.SetRowNo();
		}

		/// <summary>
		/// Saves the column widths under the key "ResidHavaleh", but only while doChangeColWidth is
		/// true, so width changes made while it is false are not stored.
		/// </summary>
		private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (this.doChangeColWidth)
			{
				Public.Class1.SaveColsWidth("ResidHavaleh", this.grid1);
			}
		}

		/// <summary>
		/// Opens the product dialog modally if the user has access to "Products". Otherwise it
		/// shows a no-access message.
		/// </summary>
		private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Public.Class1.HasAccess("Products"))
			{
				new Products().ShowDialog();
				return;
			}
			MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same pattern for the depot dialog, gated by "Depo".
		/// </summary>
		private void معرفیانبارToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Public.Class1.HasAccess("Depo"))
			{
				new Depo().ShowDialog();
				return;
			}
			MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same pattern for the contacts dialog, opened in "customer" mode and gated by
		/// "ContactsSimple1".
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (Public.Class1.HasAccess("ContactsSimple1"))
			{
				new Dossiers.Contacts.ContactsSimple1("customer").ShowDialog();
				return;
			}
			MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void toolStripButton19_Click(object sender, EventArgs e)
		{
			Public.Class1.ExportToExcel(this.grid1);
		}

		private void toolStripButton14_ButtonClick(object sender, EventArgs e)
		{
		}

		private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.SetRowNo();
		}

		private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the document list for this factorType with fixed start and end date strings,
		/// passing "CarResidHavaleh" as the caller name.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			new CarResidHavalehList(this.factorType, "1300/01/01", "1450/01/01", "CarResidHavaleh").ShowDialog();
		}

		/// <summary>
		/// The reception box is shown in yellow while it has focus and goes back to white on leave.
		/// </summary>
		private void nTextBox3_Enter(object sender, EventArgs e)
		{
			this.nTextBox3.BackColor = Color.Yellow;
		}

		private void nTextBox3_Leave(object sender, EventArgs e)
		{
			this.nTextBox3.BackColor = Color.White;
		}

		private static SqlCommand CreateCommand(SqlConnection connection, string sql, object[] values)
		{
			SqlCommand command = new SqlCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i.ToString(), values[i] ?? DBNull.Value);
			}
			return command;
		}

		/// <summary>
		/// Opens a new connection for each call and disposes both the connection and the command
		/// when done. The number of affected rows is discarded.
		/// </summary>
		private static void ExecuteCommand(string sql, params object[] values)
		{
			using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
			using (SqlCommand command = CarResidHavaleh.CreateCommand(connection, sql, values))
			{
				connection.Open();
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// SqlDataAdapter.Fill opens and closes the closed connection itself. When no rows match,
		/// the result is an empty table with the query's columns.
		/// </summary>
		private static DataTable SelectTable(string sql, params object[] values)
		{
			DataTable table = new DataTable();
			using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
			using (SqlCommand command = CarResidHavaleh.CreateCommand(connection, sql, values))
			using (SqlDataAdapter adapter = new SqlDataAdapter(command))
			{
				adapter.Fill(table);
			}
			return table;
		}
	}
}
